// Stand-in do framework WK: HoraTextBox (classe).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	public class HoraTextBox : TextBox
	{
		public Hora HoraValue { get; set; }
		public string Mask { get; set; }
		public char PromptChar { get; set; }
	}
}
