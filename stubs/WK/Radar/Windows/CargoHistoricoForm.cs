// Stand-in do framework WK: CargoHistoricoForm (classe).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	public class CargoHistoricoForm : Form
	{
		public CargoHistoricoForm(WK.Radar.Objetos.Funcionario p0, bool p1) { }
		public CargoHistoricoForm() { }
		public object Historicos { get; set; }
	}
}
