// Stand-in do framework WK: CorOlhosComboBox (classe).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WK.Radar.Windows
{
	public class CorOlhosComboBox : ComboBox
	{
		public string[] Filtro { get; set; }
	}
}
