// Stand-in do framework WK: como um campo do filtro compara: Restricao (igual; datas até o valor), Completa (contém o texto).
namespace WK.Windows.Filtro.Enums
{
	public enum TipoFiltro
	{
		Restricao,
		Completa
	}
}
