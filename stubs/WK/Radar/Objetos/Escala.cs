// Stand-in do framework WK: escala de trabalho do cadastro de escalas da empresa.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WK.Radar.Objetos
{
	public class Escala
	{
		/// <summary>Escala de tempo parcial.</summary>
		public bool TemEscalaParcial { get; set; }

		public uint Id { get; set; }
		public uint Codigo { get; set; }
		public string Descricao { get; set; }

	}
}
