// Stand-in do framework WK: TerceiroHistoricoForm (classe).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	public class TerceiroHistoricoForm : Form
	{
		public TerceiroHistoricoForm(WK.Radar.Objetos.Funcionario p0, string p1, TerceiroFiltro p2, bool p3) { }
		public TerceiroHistoricoForm() { }
		public object Historicos { get; set; }
	}
}
