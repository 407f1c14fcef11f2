// Stand-in do framework WK: DigitoVerificador (classe).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WK.Radar.Objetos
{
	public class DigitoVerificador
	{
		public static bool DigitoValido(string p0) { return default(bool); }
	}
}
