// Stand-in do framework WK: TipoContrato (enumeração).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WK.Radar.Objetos
{
	public enum TipoContrato
	{
		Temporario,
		Consultoria,
		Verde_Amarelo
	}
}
