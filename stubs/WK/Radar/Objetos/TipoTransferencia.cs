// Stand-in do framework WK: tipos de transferência do empregado (sucessão de vínculo).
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
