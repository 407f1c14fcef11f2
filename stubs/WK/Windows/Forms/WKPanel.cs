// Stand-in do framework WK: painel das telas do framework.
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
