// Stand-in do framework WK: CentroCustoHistoricoForm (classe).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	public class CentroCustoHistoricoForm : Form
	{
		public CentroCustoHistoricoForm(WK.Radar.Objetos.Funcionario p0, bool p1) { }
		public CentroCustoHistoricoForm() { }
		public object Historicos { get; set; }
	}
}
