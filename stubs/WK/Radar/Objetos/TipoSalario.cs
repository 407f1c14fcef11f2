// Stand-in do framework WK: forma do salário do funcionário.
namespace WK.Radar.Objetos
{
	public enum TipoSalario
	{
		Mensal = 0,
		Quinzenal = 1,
		Semanal = 2,
		Diario = 3,
		Horario = 4,
		Tarefa = 5,
		Outros = 6
	}
}
