// Stand-in do framework WK: item de histórico de um texto (nome) a partir de uma data.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WK.Objetos;

namespace WK.Radar.Objetos
{
	public class HistoricoValor : HistoricoBase
	{
		public string Valor { get; set; }
	}
}
