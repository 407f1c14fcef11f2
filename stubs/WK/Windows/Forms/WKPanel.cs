// Stand-in do framework WK: WKPanel (classe).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	public class WKPanel : Panel
	{
	}
}
