// Stand-in do framework WK: caixa de texto das telas do framework.
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	public class WKTextBox : TextBox
	{
	}
}
