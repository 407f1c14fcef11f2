// Stand-in do framework WK: dia de licença remunerada nas férias lançado na convenção do sindicato.
using System;

namespace WK.Radar.Folha.Objetos
{
	[Serializable]
	public class DiversosLicencaRemuneradaFerias
	{
		public uint IdSindicato { get; set; }

		public DateTime DataLicencaRemuneradaFerias { get; set; }
	}
}
