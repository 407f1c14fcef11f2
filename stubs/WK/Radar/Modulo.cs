// Stand-in do framework WK: módulos do sistema Radar.
namespace WK.Radar
{
	public enum Modulo
	{
		Comum,
		Funcionario,
		Folha,
		RadarFolha,
		RadarFolhaConferencia,
		Calculo,
		CalculoProvisoes,
		ControleFolhaPagamento,
		Ferias,
		FolhaPonto,
		FolhaRecebimentos,
		Ponto,
		MapaDeMarcacao,
		RecursosHumanos,
		RST,
		eSocial,
		RST_ESocial
	}
}
