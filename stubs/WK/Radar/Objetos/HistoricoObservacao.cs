// Stand-in do framework WK: item de histórico de um código com observação (cargos).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WK.Objetos;

namespace WK.Radar.Objetos
{
	public class HistoricoObservacao : HistoricoId
	{
		public string Observacao { get; set; }
	}
}
