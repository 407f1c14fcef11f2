// Stand-in do framework WK: acumuladores da folha (bases que os eventos compõem).
using System.ComponentModel;

namespace WK.Radar.Folha.Objetos
{
	public enum TipoAcumulador
	{
		[Description("Base de INSS")]
		INSS,
		[Description("Base de IRRF")]
		IRRF,
		[Description("Base de FGTS")]
		FGTS,
		[Description("Base de PIS")]
		PIS,
		[Description("Base de INSS 13º Salário")]
		INSS13Salario,
		[Description("Base de IRRF 13º Salário")]
		IRRF13Salario,
		[Description("GPS Retido do Prestador")]
		GPSRetidoPrestador,
		[Description("Imposto de Renda Retido do Prestador")]
		ImpostoRendaRetidoPrestador,
		[Description("Imposto de Renda Retido")]
		ImpostoRendaRetido,
		[Description("Nota Fiscal Contabilizada")]
		NotaFiscalContabilizada,
		[Description("Nota Fiscal Não Contabilizada")]
		NotaFiscalNaoContabilizada
	}
}
