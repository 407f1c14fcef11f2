// Stand-in do framework WK: TipoRegimeTrabalhista (enumeração).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WK.Radar.Objetos
{
	public enum TipoRegimeTrabalhista
	{
		Clt,
		Invalido
	}
}
