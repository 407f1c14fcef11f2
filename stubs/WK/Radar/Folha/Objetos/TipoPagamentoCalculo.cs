// Stand-in do framework WK: quando a folha mensal é paga (no mês da competência ou no seguinte); as telas
// usam os dois nomes de cada valor.
using System.ComponentModel;

namespace WK.Radar.Folha.Objetos
{
	public enum TipoPagamentoCalculo
	{
		[Description("Sem regra")]
		Livre = 0,
		[Description("No mês da competência")]
		MesCompetencia,
		NoMesDaCompetencia = MesCompetencia,
		[Description("No mês seguinte à competência")]
		MesSeguinte,
		NoMesSeguinteDaCompetencia = MesSeguinte
	}
}
