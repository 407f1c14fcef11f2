// Stand-in do framework WK: PIS/PASEP do trabalhador (número e emissão), item de histórico.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WK.Objetos
{
	public class PIS : HistoricoBase
	{
		public string Valor { get; set; }
		public string Agencia { get; set; }
		public string Banco { get; set; }
		public DateTime Emissao { get; set; }
	}
}
