// Stand-in do framework WK: configuração de impressão da grade gravada pelo designer.
using System;

namespace WK.Windows.Forms
{
	[Serializable]
	public class WKGridPrintSettings
	{
	}
}
