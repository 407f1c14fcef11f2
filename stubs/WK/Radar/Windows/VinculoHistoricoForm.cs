// Stand-in do framework WK: VinculoHistoricoForm (classe).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	public class VinculoHistoricoForm : Form
	{
		public VinculoHistoricoForm(WK.Radar.Objetos.Funcionario p0, bool p1) { }
		public VinculoHistoricoForm() { }
		public object Historicos { get; set; }
	}
}
