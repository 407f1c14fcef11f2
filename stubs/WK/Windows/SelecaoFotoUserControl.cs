// Stand-in do framework WK: controle da foto do empregado.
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
