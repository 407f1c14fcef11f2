// Stand-in do framework WK: tipos de contrato de trabalho.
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
