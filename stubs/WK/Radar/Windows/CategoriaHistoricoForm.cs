// Stand-in do framework WK: CategoriaHistoricoForm (classe).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	public class CategoriaHistoricoForm : Form
	{
		public CategoriaHistoricoForm(WK.Radar.Objetos.Funcionario p0, bool p1) { }
		public CategoriaHistoricoForm() { }
		public object Historicos { get; set; }
	}
}
