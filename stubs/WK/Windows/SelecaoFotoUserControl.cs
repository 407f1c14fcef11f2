// Stand-in do framework WK: SelecaoFotoUserControl (classe).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WK.Windows
{
	public class SelecaoFotoUserControl : UserControl
	{
		public Image Image { get; set; }
	}
}
