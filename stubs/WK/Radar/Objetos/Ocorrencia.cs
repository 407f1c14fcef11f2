// Stand-in do framework WK: ocorrência do funcionário para a GFIP/eSocial (tabela do Radar).
using System;
using System.Linq;
using WK.Radar.Data;

namespace WK.Radar.Objetos
{
	[Serializable]
	public class Ocorrencia
	{
		public uint Id { get; set; }
		public ushort Codigo { get; set; }
		public string Descricao { get; set; }
	}
}
