// Stand-in do framework WK: caixa de marcar várias opções de uma enumeração, mostradas separadas por vírgula
// (a base das caixas de cada enumeração).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	public class EnumCheckableTextBox<T> : TextBox where T : struct
	{
		private List<T> selecionados = new List<T>();

		public EnumCheckableTextBox()
		{
			ReadOnly = true;
		}

		/// <summary>Nomes das opções que a caixa não oferece.</summary>
		public string[] Filtro { get; set; } = new string[0];

		public bool OrdenacaoAlfabetica { get; set; }
		public int RazaoTamanho { get; set; }

		/// <summary>As opções que a caixa oferece.</summary>
		public T[] Opcoes
		{
			get { return Enum.GetValues(typeof(T)).Cast<T>().Where(v => !Filtro.Contains(v.ToString())).ToArray(); }
		}

		/// <summary>As opções marcadas (só as oferecidas), mostradas separadas por vírgula.</summary>
		protected List<T> Marcadas
		{
			get { return new List<T>(selecionados); }
			set
			{
				selecionados = value == null ? new List<T>() : value.Where(v => Opcoes.Contains(v)).ToList();
				Text = String.Join(", ", selecionados);
			}
		}
	}
}
