// Stand-in do framework WK: filial da empresa.
using System;

namespace WK.Radar.Objetos
{
	[Serializable]
	public class Filial
	{
		public ushort Id { get; set; }

		public string Nome { get; set; }

		public bool Ativa { get; set; } = true;
	}
}
