// Stand-in do framework WK: cargo do cadastro de cargos da empresa.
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
