// Stand-in do framework WK: RadarExportacaoForm (classe).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WK.Radar.Windows
{
	public class RadarExportacaoForm : Form
	{
		public WK.Radar.Modulo Modulo { get; set; }
		public string Funcao { get; set; }
		public Type ExportacaoType { get; set; }
		public string ModuloFiltroCampos { get; set; }
		public object Filtro { get; set; }
		public Control Controle { get; set; }
	}
}
