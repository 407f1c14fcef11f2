// Stand-in do framework WK: HistoricoId (classe).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WK.Objetos;

namespace WK.Radar.Objetos
{
	public class HistoricoId : HistoricoBase
	{
		public ushort Id { get; set; }
	}
}
