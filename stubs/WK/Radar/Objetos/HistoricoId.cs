// Stand-in do framework WK: item de histórico de um código (cargo, departamento, vínculo...) a partir de uma data.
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
