// Stand-in do framework WK: mensagens do log de alterações do cadastro de empregados.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WK.Radar.Objetos;

namespace WK.Radar.Biz
{
	public class LogDFBiz
	{
		public static string CriaMensagem(WK.Radar.Objetos.Funcionario p0, string p1, WK.Radar.Modulo p2) { return default(string); }
		public static MessageDePara CriaMensagemDePara(WK.Radar.Objetos.Funcionario p0, WK.Radar.Objetos.Funcionario p1, string p2, WK.Radar.Modulo p3) { return default(MessageDePara); }
	}
}
