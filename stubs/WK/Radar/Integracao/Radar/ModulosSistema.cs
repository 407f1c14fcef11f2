// Stand-in do framework WK: módulos do sistema pelo número com que o gerenciador de atualizações os conhece.
namespace WK.Radar.Integracao.Radar
{
	public enum ModulosSistema : uint
	{
		Folha = 1001,
		Calculo = 1002,
		CalculoProvisoes = 1003,
		Ferias = 1004
	}
}
