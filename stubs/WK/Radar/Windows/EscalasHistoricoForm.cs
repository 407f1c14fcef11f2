// Stand-in do framework WK: EscalasHistoricoForm (classe).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	public class EscalasHistoricoForm : Form
	{
		public EscalasHistoricoForm(WK.Radar.Objetos.Funcionario p0, bool p1, bool p2) { }
		public EscalasHistoricoForm() { }
		public object Historicos { get; set; }
	}
}
