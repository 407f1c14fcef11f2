// Stand-in do framework WK: Cargo (classe).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WK.Radar.Objetos
{
	public class Cargo
	{
		public uint Id { get; set; }
		public uint Codigo { get; set; }
		public string Descricao { get; set; }

		public string CodigoCBO { get; set; }
	}
}
