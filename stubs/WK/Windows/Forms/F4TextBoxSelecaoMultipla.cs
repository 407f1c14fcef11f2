// Stand-in do framework WK: caixa de seleção múltipla; os códigos escolhidos são digitados separados por vírgula.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	public class F4TextBoxSelecaoMultipla : TextBox
	{
		/// <summary>Códigos digitados ("1, 4, 7"); os que não são números são ignorados.</summary>
		public List<uint> IdsSelecionados
		{
			get
			{
				List<uint> ids = new List<uint>();
				foreach (string parte in Text.Split(new[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries))
				{
					uint id;
					if (uint.TryParse(parte, out id))
						ids.Add(id);
				}
				return ids;
			}
			set { Text = value == null ? "" : String.Join(", ", value); }
		}
	}
}
