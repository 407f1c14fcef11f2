// Stand-in do framework WK: divisor entre painéis de uma tela.
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	public class WKSplitter : Splitter
	{
	}
}
