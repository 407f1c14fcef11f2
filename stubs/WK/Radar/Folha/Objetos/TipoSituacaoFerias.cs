// Stand-in do framework WK: situação de um período aquisitivo de férias.
using System.ComponentModel;

namespace WK.Radar.Folha.Objetos
{
	public enum TipoSituacaoFerias
	{
		[Description("Não Iniciada")]
		NaoIniciada,
		[Description("Férias Calculadas Parcialmente")]
		FeriasCalculadasParcialmente,
		[Description("Férias Calculadas Totalmente")]
		FeriasCalculadasTotalmente,
		[Description("Gozando Férias")]
		GozandoFerias,
		[Description("Férias Gozadas")]
		FeriasGozadas,
		[Description("A Faltar Abono")]
		AFartarAbono
	}
}
