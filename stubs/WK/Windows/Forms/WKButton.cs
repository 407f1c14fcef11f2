// Stand-in do framework WK: botão do framework.
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	public class WKButton : Button
	{
	}
}
