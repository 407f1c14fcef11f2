// Stand-in do framework WK: SugestaoEventArgs (classe).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WK.Radar.Objetos
{
	public class SugestaoEventArgs : EventArgs
	{
		public bool DeveConsultar { get; set; }
	}
}
