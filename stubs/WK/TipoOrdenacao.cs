// Stand-in do framework WK: ordem dos itens de uma lista ou árvore.
namespace WK
{
	public enum TipoOrdenacao
	{
		Nenhum,
		Crescente,
		Descendente
	}
}
