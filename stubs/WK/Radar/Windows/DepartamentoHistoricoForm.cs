// Stand-in do framework WK: DepartamentoHistoricoForm (classe).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	public class DepartamentoHistoricoForm : Form
	{
		public DepartamentoHistoricoForm(WK.Radar.Objetos.Funcionario p0, bool p1) { }
		public DepartamentoHistoricoForm() { }
		public object Historicos { get; set; }
	}
}
