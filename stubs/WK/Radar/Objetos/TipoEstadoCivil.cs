// Stand-in do framework WK: estados civis.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WK.Radar.Objetos
{
	public enum TipoEstadoCivil
	{
		Casado,
		UniaoEstavel,
		Separado,
		NaoSeAplica
	}
}
