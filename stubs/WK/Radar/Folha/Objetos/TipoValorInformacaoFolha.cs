// Stand-in do framework WK: tipos dos valores de uma informação da folha.
using System.ComponentModel;

namespace WK.Radar.Folha.Objetos
{
	public enum TipoValorInformacaoFolha
	{
		[Description("Valor")]
		Valor,
		[Description("Referência")]
		Referencia,
		[Description("Total de Proventos")]
		TotalProventos,
		[Description("Total de Descontos")]
		TotalDescontos,
		[Description("Total de Vantagens")]
		TotalVantagens,
		[Description("Total de Outros")]
		TotalOutros
	}
}
