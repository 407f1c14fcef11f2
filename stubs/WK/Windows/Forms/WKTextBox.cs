// Stand-in do framework WK: caixa de texto das telas do framework.
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	public class WKTextBox : TextBox
	{
		private bool numerico;

		/// <summary>Só aceita dígitos.</summary>
		public bool Numerico
		{
			get { return numerico; }
			set { numerico = value; }
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			if (numerico && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
				e.Handled = true;
			base.OnKeyPress(e);
		}

	}
}
