// Stand-in do framework WK: dados do trabalhador estrangeiro (chegada ao Brasil, visto, casado com brasileiro...).
using System;

namespace WK.Radar.Objetos
{
	[Serializable]
	public class DadosEstrangeiro
	{
		public DateTime DataChegada { get; set; }
		public string TipoVisto { get; set; }
		public string RNE { get; set; }
		public bool CasadoComBrasileiro { get; set; }
		public bool FilhosBrasileiros { get; set; }

		public DadosEstrangeiro Clone()
		{
			return (DadosEstrangeiro)MemberwiseClone();
		}
	}
}
