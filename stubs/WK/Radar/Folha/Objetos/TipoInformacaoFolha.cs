// Stand-in do framework WK: tipos das informações da folha (valores compostos pelas regras dos eventos).
using System.ComponentModel;

namespace WK.Radar.Folha.Objetos
{
	public enum TipoInformacaoFolha
	{
		[Description("Totais da Folha")]
		TotaisFolha,
		[Description("Salário")]
		Salario,
		[Description("Horas Extras")]
		HorasExtras,
		[Description("Faltas")]
		Faltas,
		[Description("INSS")]
		INSS,
		[Description("INSS 13º Salário")]
		INSS13Salario,
		[Description("IRRF")]
		IRRF,
		[Description("IRRF 13º Salário")]
		IRRF13Salario,
		[Description("FGTS")]
		FGTS,
		[Description("13º Salário")]
		DecimoTerceiro,
		[Description("Outros")]
		Outros
	}
}
