// Stand-in do framework WK: turma da escala do funcionário.
namespace WK.Radar.Objetos
{
	public enum TipoTurma
	{
		Nenhuma = 0,
		A = 1,
		B = 2,
		C = 3,
		D = 4
	}
}
