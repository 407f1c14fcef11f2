// Stand-in do framework WK: parte (percentual) de um funcionário num centro de custo.
using System;

namespace WK.Radar.Folha.Objetos
{
	[Serializable]
	public class RateioCentroCusto
	{
		public RateioCentroCusto()
		{
		}

		public RateioCentroCusto(uint idCentroCusto, decimal percentual)
		{
			IdCentroCusto = idCentroCusto;
			Percentual = percentual;
		}

		public uint IdCentroCusto { get; set; }

		public decimal Percentual { get; set; }
	}
}
