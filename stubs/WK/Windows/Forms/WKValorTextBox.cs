// Stand-in do framework WK: caixa de texto de um valor decimal, alinhada à direita, com casas decimais fixas.
using System;
using System.Globalization;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	public class WKValorTextBox : TextBox
	{
		private byte casasDecimais = 2;

		public WKValorTextBox()
		{
			TextAlign = HorizontalAlignment.Right;
			MaximoInteiros = 13;
		}

		public byte CasasDecimais
		{
			get { return casasDecimais; }
			set { casasDecimais = value; }
		}

		public int MaximoInteiros { get; set; }

		public WK.TipoValor TipoValor { get; set; }

		/// <summary>Aceita o sinal de menos.</summary>
		public bool PermiteValoresNegativos { get; set; }

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			if (e.KeyChar == '-' && !PermiteValoresNegativos)
				e.Handled = true;
			base.OnKeyPress(e);
		}

		/// <summary>O valor digitado (0 quando vazio ou inválido).</summary>
		public decimal Valor
		{
			get
			{
				decimal valor;
				return decimal.TryParse(Text, NumberStyles.Number, Propriedade.Cultura, out valor) ? valor : 0m;
			}
			set { Text = Math.Round(value, casasDecimais).ToString("N" + casasDecimais, Propriedade.Cultura); }
		}

		protected override void OnLeave(EventArgs e)
		{
			if (!ReadOnly && Text.Length > 0)
				Valor = Valor;
			base.OnLeave(e);
		}
	}
}
