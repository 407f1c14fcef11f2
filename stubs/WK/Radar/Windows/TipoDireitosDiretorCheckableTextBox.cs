// Stand-in do framework WK: caixa de marcar várias opções (direitos do diretor sem vínculo), mostradas separadas por vírgula.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	public class TipoDireitosDiretorCheckableTextBox : TextBox
	{
		private List<TipoDireitosDiretor> selecionados = new List<TipoDireitosDiretor>();

		public TipoDireitosDiretorCheckableTextBox()
		{
			ReadOnly = true;
		}

		/// <summary>Nomes das opções que a caixa não oferece.</summary>
		public string[] Filtro { get; set; } = new string[0];

		public bool OrdenacaoAlfabetica { get; set; }
		public int RazaoTamanho { get; set; }

		/// <summary>As opções que a caixa oferece.</summary>
		public TipoDireitosDiretor[] Opcoes
		{
			get { return Enum.GetValues(typeof(TipoDireitosDiretor)).Cast<TipoDireitosDiretor>().Where(v => !Filtro.Contains(v.ToString())).ToArray(); }
		}

		public List<TipoDireitosDiretor> ItensSelecionados
		{
			get { return new List<TipoDireitosDiretor>(selecionados); }
			set
			{
				selecionados = value == null ? new List<TipoDireitosDiretor>() : value.Where(v => Opcoes.Contains(v)).ToList();
				Text = String.Join(", ", selecionados);
			}
		}
	}
}
