// Stand-in do framework WK: grupo de trabalhadores de um registro do eSocial (FUNCIONARIO é o nome antigo de Empregados).
namespace WK
{
	public enum TipoIdRegistroeSocial
	{
		Empregados = 1,
		FUNCIONARIO = 1,
		Avulsos = 2,
		TrabalhadorTemporario = 3
	}
}
