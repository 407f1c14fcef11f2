// Stand-in do framework WK: HistoricoValor (classe).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WK.Objetos;

namespace WK.Radar.Objetos
{
	public class HistoricoValor : HistoricoBase
	{
		public string Valor { get; set; }
	}
}
