// Stand-in do framework WK: nacionalidade do trabalhador (brasileiro, estrangeiro).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WK.Radar.Objetos
{
	public enum TipoNacionalidade
	{
		Brasileiro,
		Estrangeira
	}
}
