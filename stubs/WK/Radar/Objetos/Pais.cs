// Stand-in do framework WK: país (tabela do Radar).
using System;

namespace WK.Radar.Objetos
{
	[Serializable]
	public class Pais
	{
		public uint Id { get; set; }
		public string Nome { get; set; }
	}
}
