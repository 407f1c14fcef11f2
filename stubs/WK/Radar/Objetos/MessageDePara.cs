// Stand-in do framework WK: mensagem "de / para" do log de uma alteração.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WK.Radar.Objetos
{
	public class MessageDePara
	{
		public bool RegistroFoiAlterado() { return default(bool); }
		public string De { get; set; }
		public string Para { get; set; }
	}
}
