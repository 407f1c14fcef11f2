// Stand-in do framework WK: carteira de trabalho (CTPS) do trabalhador, item de histórico.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WK.Objetos
{
	public class CarteiraTrabalho : HistoricoBase
	{
		public string Numero { get; set; }
		public string Serie { get; set; }
		public DateTime DataEmissao { get; set; }
		public string UF { get; set; }
		public ushort Via { get; set; }
	}
}
