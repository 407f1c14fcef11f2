// Stand-in do framework WK: lista das tabelas de feriados para escolher uma.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WK.Radar.Windows
{
	public class TabelasFeriadosComboBox : ComboBox
	{
		public uint IdTabelaSelecionada { get; set; }
		public bool IncluirNenhum { get; set; }
	}
}
