// Stand-in do framework WK: grupo das categorias que uma caixa de categoria oferece (FuncionarioMainForm: as do empregado).
namespace WK.Radar.Objetos
{
	public enum TipoCategoria
	{
		Empregado = 0,
		FuncionarioMainForm = 0,
		Autonomo = 1,
		Terceiro = 2
	}
}
