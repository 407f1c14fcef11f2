// Stand-in do framework WK: departamento da empresa.
using System;

namespace WK.Radar.Objetos
{
	[Serializable]
	public class Departamento
	{
		public uint Id { get; set; }

		public string Nome { get; set; }

		public ushort IdFilial { get; set; }
	}
}
