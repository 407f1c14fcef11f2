// Stand-in do framework WK: caixa de texto de uma data (dd/mm/aaaa); DateTime.MinValue é a caixa vazia.
using System;
using System.Globalization;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	public class DataTextBox : TextBox
	{
		public DataTextBox()
		{
			MaxLength = 10;
		}

		/// <summary>Rótulo que mostra a descrição da data (o dia da semana).</summary>
		public Label DescricaoLabel { get; set; }

		/// <summary>A data digitada; DateTime.MinValue quando vazia ou inválida.</summary>
		public DateTime Data
		{
			get
			{
				DateTime data;
				string[] formatos = { "dd/MM/yyyy", "d/M/yyyy", "ddMMyyyy", "dd/MM/yy" };
				if (DateTime.TryParseExact(Text.Trim(), formatos, Propriedade.Cultura, DateTimeStyles.None, out data))
					return data;
				return DateTime.MinValue;
			}
			set
			{
				Text = value == DateTime.MinValue ? "" : value.ToString("dd/MM/yyyy", Propriedade.Cultura);
				if (DescricaoLabel != null)
					DescricaoLabel.Text = value == DateTime.MinValue ? "" : value.ToString("dddd", Propriedade.Cultura);
			}
		}
	}
}
