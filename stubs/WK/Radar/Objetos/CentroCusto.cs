// Stand-in do framework WK: centro de custo da empresa.
using System;

namespace WK.Radar.Objetos
{
	[Serializable]
	public class CentroCusto
	{
		public uint Id { get; set; }

		public string Descricao { get; set; }
	}
}
