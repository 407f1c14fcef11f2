// Stand-in do framework WK: vínculo empregatício (tabela do Radar).
using System;
using System.Linq;
using WK.Radar.Data;

namespace WK.Radar.Objetos
{
	[Serializable]
	public class Vinculo
	{
		public uint Id { get; set; }
		public ushort Codigo { get; set; }
		public string Descricao { get; set; }
	}
}
