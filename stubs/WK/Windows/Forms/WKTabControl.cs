// Stand-in do framework WK: pasta de abas das telas; desenha o título das abas (DrawMode OwnerDrawFixed).
using System.Drawing;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	public class WKTabControl : TabControl
	{
		/// <summary>Habilita ou desabilita a aba (desabilitada, o título fica cinza e ela não pode ser escolhida).</summary>
		public void EnableTab(TabPage aba, bool habilitada)
		{
			aba.Enabled = habilitada;
			Invalidate();
		}

		public bool IsTabEnabled(TabPage aba)
		{
			return aba.Enabled;
		}

		/// <summary>Vai para a próxima aba habilitada (ou a anterior); falso se não há.</summary>
		public bool SelectNextTabPageFocusable(bool avancar)
		{
			for (int i = SelectedIndex + (avancar ? 1 : -1); i >= 0 && i < TabPages.Count; i += avancar ? 1 : -1)
				if (TabPages[i].Enabled)
				{
					SelectedIndex = i;
					return true;
				}
			return false;
		}

		protected override void OnSelecting(TabControlCancelEventArgs e)
		{
			if (e.TabPage != null && !e.TabPage.Enabled)
				e.Cancel = true;
			base.OnSelecting(e);
		}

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
