// Stand-in do framework WK: HistoricoObservacao (classe).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WK.Objetos;

namespace WK.Radar.Objetos
{
	public class HistoricoObservacao : HistoricoId
	{
		public string Observacao { get; set; }
	}
}
