// Stand-in do framework WK: caixa de digitação de hora (com máscara).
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
