// Stand-in do framework WK: pasta de abas das telas; desenha o título das abas (DrawMode OwnerDrawFixed).
using System.Drawing;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	public class WKTabControl : TabControl
	{
		/// <summary>Volta para a primeira aba.</summary>
		public void SelectFirstTabPage()
		{
			if (TabPages.Count > 0)
				SelectedIndex = 0;
		}

		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			base.OnDrawItem(e);
			if (e.Index < 0 || e.Index >= TabPages.Count)
				return;
			TabPage aba = TabPages[e.Index];
			Font fonte = e.Index == SelectedIndex ? new Font(Font, FontStyle.Bold) : Font;
			TextRenderer.DrawText(e.Graphics, aba.Text, fonte, e.Bounds, aba.Enabled ? ForeColor : SystemColors.GrayText,
				TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
			if (fonte != Font)
				fonte.Dispose();
		}
	}
}
