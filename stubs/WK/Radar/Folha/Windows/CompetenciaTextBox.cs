// Stand-in do framework WK: caixa de texto de uma competência (mm/aaaa); Competencia.MinValue é a caixa vazia.
using System;
using System.Windows.Forms;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Windows
{
	public class CompetenciaTextBox : TextBox
	{
		public CompetenciaTextBox()
		{
			MaxLength = 7;
		}

		/// <summary>A competência digitada; Competencia.MinValue quando vazia ou inválida.</summary>
		public Competencia Competencia
		{
			get
			{
				string[] partes = Text.Trim().Split('/');
				int mes, ano;
				if (partes.Length == 2 && int.TryParse(partes[0], out mes) && int.TryParse(partes[1], out ano) && mes >= 1 && mes <= 12 && ano >= 1 && ano <= 9999)
					return new Competencia(mes, ano);
				return Competencia.MinValue;
			}
			set { Text = value == null || value == Competencia.MinValue ? "" : value.ToString(); }
		}
	}
}
