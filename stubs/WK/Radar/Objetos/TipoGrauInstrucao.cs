// Stand-in do framework WK: grau de instrução do trabalhador (tabela do eSocial).
namespace WK.Radar.Objetos
{
	public enum TipoGrauInstrucao
	{
		Nenhum = 0,
		AnalfabetoInclusiveSemEscolarizacao = 1,
		AteQuintoAnoIncompleto = 2,
		QuintoAnoCompleto = 3,
		SextoAoNonoAnoIncompleto = 4,
		FundamentalCompleto = 5,
		MedioIncompleto = 6,
		MedioCompleto = 7,
		SuperiorIncompleto = 8,
		SuperiorCompleto = 9,
		PosGraduacao = 10,
		Mestrado = 11,
		Doutorado = 12
	}
}
