// Stand-in do framework WK: tipo da admissão do empregado (o número é a posição na caixa de tipos de admissão).
namespace WK.Radar.Objetos
{
	public enum TipoAdmissao
	{
		PrimeiroEmprego = 0,
		Reemprego = 1,
		Reintegracao = 2,
		Transferencia = 3,
		TransferenciaComOnus = 4,
		TransferenciaSemOnus = 5,
		Readmissao = 6,
		Reconducao = 7,
		Reversao = 8,
		Exercicio = 9,
		Requisicao = 10,
		Cessao = 11,
		MudancaRegime = 12,
		SucessaoVinculo = 13
	}
}
