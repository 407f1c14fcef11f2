// Stand-in do framework WK: regimes trabalhistas (CLT...).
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
