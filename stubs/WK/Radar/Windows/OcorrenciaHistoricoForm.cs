// Stand-in do framework WK: OcorrenciaHistoricoForm (classe).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	public class OcorrenciaHistoricoForm : Form
	{
		public OcorrenciaHistoricoForm(WK.Radar.Objetos.Funcionario p0, bool p1) { }
		public OcorrenciaHistoricoForm() { }
		public object Historicos { get; set; }
	}
}
