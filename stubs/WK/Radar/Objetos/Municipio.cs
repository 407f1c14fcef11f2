// Stand-in do framework WK: município (tabela do Radar).
using System;

namespace WK.Radar.Objetos
{
	[Serializable]
	public class Municipio
	{
		public uint Id { get; set; }
		public string Nome { get; set; }
		public string UF { get; set; }
	}
}
