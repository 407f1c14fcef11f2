// Stand-in do framework WK: regimes previdenciários.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WK.Radar.Objetos
{
	public enum TipoRegimePrevidenciario
	{
		Geral,
		RPPS,
		RGPS,
		RPPSEServidorPublicoCedido
	}
}
