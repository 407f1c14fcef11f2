// Stand-in do framework WK: tipos de logradouro do endereço.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WK.Radar.Objetos
{
	public enum TipoLogradouro
	{
		Invalido,
		NaoInformado,
		Vazio
	}
}
