// Stand-in do framework WK: item do histórico de escalas de um empregado (com a turma).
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
