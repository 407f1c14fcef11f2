// Stand-in do framework WK: tipo de um terceiro da tabela de terceiros.
namespace WK.Radar.Objetos
{
	public enum TipoTerceiro
	{
		Todos = 0,
		Autonomo = 1,
		Lotacao = 2,
		Outros = 3
	}
}
