// Stand-in do framework WK: caixa de texto de complemento (descrição e ajuda do campo).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	public class WKComplementoTextBox : TextBox
	{
		public object DiretorioAjuda { get; set; }
		public string ContextHelpFileName { get; set; }
		public string Descricao { get; set; }
		public bool GeneroMasculino { get; set; }
	}
}
