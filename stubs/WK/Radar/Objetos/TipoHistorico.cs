// Stand-in do framework WK: tipo de histórico que uma lista de históricos mostra.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WK.Radar.Objetos
{
	public enum TipoHistorico
	{
		Funcionario
	}
}
