// Stand-in do framework WK: TipoTransferencia (enumeração).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WK.Radar.Objetos
{
	public enum TipoTransferencia
	{
		NaoTransferencia,
		SemOnus
	}
}
