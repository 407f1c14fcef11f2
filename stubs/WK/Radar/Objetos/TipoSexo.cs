// Stand-in do framework WK: sexo do trabalhador.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WK.Radar.Objetos
{
	public enum TipoSexo
	{
		Feminino,
		Masculino
	}
}
