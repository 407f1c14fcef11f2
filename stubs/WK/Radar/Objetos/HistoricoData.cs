// Stand-in do framework WK: item de histórico de uma data (admissão, nascimento) a partir de uma data de registro.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WK.Objetos;

namespace WK.Radar.Objetos
{
	public class HistoricoData : HistoricoBase
	{
		public DateTime Data { get; set; }
	}
}
