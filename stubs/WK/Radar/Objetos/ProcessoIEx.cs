// Stand-in do framework WK: processos que têm campos extras (personalizados).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WK.Radar.Objetos
{
	public enum ProcessoIEx
	{
		CamposInfPlusFuncionario
	}
}
