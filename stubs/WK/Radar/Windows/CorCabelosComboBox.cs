// Stand-in do framework WK: CorCabelosComboBox (classe).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WK.Radar.Windows
{
	public class CorCabelosComboBox : ComboBox
	{
		public string[] Filtro { get; set; }
	}
}
