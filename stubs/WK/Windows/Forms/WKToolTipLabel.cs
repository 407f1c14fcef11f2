// Stand-in do framework WK: rótulo que mostra o texto inteiro numa dica quando ele não cabe.
using System.ComponentModel;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	public class WKToolTipLabel : Label
	{
		private readonly ToolTip toolTip;

		public WKToolTipLabel(IContainer container)
		{
			toolTip = new ToolTip(container);
			AutoEllipsis = true;
		}

		protected override void OnTextChanged(System.EventArgs e)
		{
			base.OnTextChanged(e);
			toolTip.SetToolTip(this, Text);
		}
	}
}
