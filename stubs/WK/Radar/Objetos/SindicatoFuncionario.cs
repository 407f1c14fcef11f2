// Stand-in do framework WK: item do histórico de sindicatos de um empregado.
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
