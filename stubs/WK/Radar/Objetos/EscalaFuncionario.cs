// Stand-in do framework WK: EscalaFuncionario (classe).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WK.Objetos;

namespace WK.Radar.Objetos
{
	public class EscalaFuncionario : HistoricoId
	{
		public TipoTurma TipoTurma { get; set; }
	}
}
