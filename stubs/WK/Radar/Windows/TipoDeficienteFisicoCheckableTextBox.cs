// Stand-in do framework WK: caixa de marcar várias opções (deficiências do trabalhador), mostradas separadas por vírgula.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	public class TipoDeficienteFisicoCheckableTextBox : TextBox
	{
		private List<TipoDeficienteFisico> selecionados = new List<TipoDeficienteFisico>();

		public TipoDeficienteFisicoCheckableTextBox()
		{
			ReadOnly = true;
		}

		/// <summary>Nomes das opções que a caixa não oferece.</summary>
		public string[] Filtro { get; set; } = new string[0];

		public bool OrdenacaoAlfabetica { get; set; }
		public int RazaoTamanho { get; set; }

		/// <summary>As opções que a caixa oferece.</summary>
		public TipoDeficienteFisico[] Opcoes
		{
			get { return Enum.GetValues(typeof(TipoDeficienteFisico)).Cast<TipoDeficienteFisico>().Where(v => !Filtro.Contains(v.ToString())).ToArray(); }
		}

		public List<TipoDeficienteFisico> Selecionados
		{
			get { return new List<TipoDeficienteFisico>(selecionados); }
			set
			{
				selecionados = value == null ? new List<TipoDeficienteFisico>() : value.Where(v => Opcoes.Contains(v)).ToList();
				Text = String.Join(", ", selecionados);
			}
		}
	}
}
