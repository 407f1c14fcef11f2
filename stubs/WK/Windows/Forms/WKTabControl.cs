// Stand-in do framework WK: pasta de abas das telas.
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
	}
}
