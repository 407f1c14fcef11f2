// Stand-in do framework WK: sindicato do cadastro de sindicatos.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WK.Radar.Objetos
{
	public class SindicatoBase
	{
		public uint Id { get; set; }
		public uint Codigo { get; set; }
		public string Descricao { get; set; }

	}
}
