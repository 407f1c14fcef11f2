// Stand-in do framework WK: SindicatoFuncionario (classe).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WK.Objetos;

namespace WK.Radar.Objetos
{
	public class SindicatoFuncionario : HistoricoId
	{
	}
}
