// Stand-in do framework WK: um valor de provisão.
using System;

namespace WK.Radar.Folha.Objetos
{
	[Serializable]
	public class ValorProvisao
	{
		public ValorProvisao()
		{
		}

		public ValorProvisao(decimal vlr)
		{
			Vlr = vlr;
		}

		public decimal Vlr { get; set; }
	}
}
