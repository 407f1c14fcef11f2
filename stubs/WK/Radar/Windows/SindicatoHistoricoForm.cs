// Stand-in do framework WK: SindicatoHistoricoForm (classe).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	public class SindicatoHistoricoForm : Form
	{
		public SindicatoHistoricoForm(WK.Radar.Objetos.Funcionario p0, bool p1) { }
		public SindicatoHistoricoForm() { }
		public object Historicos { get; set; }
	}
}
