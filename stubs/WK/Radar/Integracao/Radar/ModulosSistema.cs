// Stand-in do framework WK: módulos do sistema pelo número com que o gerenciador de atualizações os conhece.
namespace WK.Radar.Integracao.Radar
{
	public enum ModulosSistema : uint
	{
		Ferias = 1004
	}
}
