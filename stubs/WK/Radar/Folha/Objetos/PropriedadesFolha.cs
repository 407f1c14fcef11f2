// Stand-in do framework WK: propriedades da folha da empresa (propriedadesfolha.xml): a regra de pagamento
// da folha mensal.
using System;

namespace WK.Radar.Folha.Objetos
{
	[Serializable]
	public class PropriedadesFolha
	{
		public TipoPagamentoCalculo TipoPagamento { get; set; }

		/// <summary>A regra de pagamento da folha mensal da competência.</summary>
		public TipoPagamentoCalculo GetTipoPagamento(MesAno competencia)
		{
			return TipoPagamento;
		}
	}
}
