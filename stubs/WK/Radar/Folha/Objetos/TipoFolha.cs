// Stand-in do framework WK: tipos de folha de pagamento (de um cálculo).
using System.ComponentModel;

namespace WK.Radar.Folha.Objetos
{
	public enum TipoFolha
	{
		[Description("(Nenhum)")]
		Indefinido = 0,
		NULO = Indefinido,
		[Description("Mensal")]
		Mensal,
		[Description("Complementar")]
		Complementar,
		[Description("Adiantamento")]
		Adiantamento,
		[Description("Adiantamento 2ª Quinzena")]
		AdiantamentoQ2,
		[Description("Quinzenal")]
		Quinzenal,
		[Description("13º Salário Integral")]
		F13Integral,
		[Description("13º Salário 1ª Parcela")]
		F13Parcial1Decimo,
		[Description("13º Salário Quinzenal")]
		F13Quinzenal,
		[Description("Férias")]
		Ferias,
		FERIAS_CALCULO = Ferias,
		[Description("Rescisão")]
		Rescisao,
		RESCISAO_CALCULO = Rescisao,
		[Description("Integrada")]
		Integrada,
		[Description("Cálculo")]
		Calculo,
		[Description("Todas")]
		Todas
	}
}
