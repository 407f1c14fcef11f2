// Stand-in do framework WK: regimes de casamento.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WK.Radar.Objetos
{
	public enum TipoRegimeCasamento
	{
		NaoInformado
	}
}
