// Stand-in do framework WK: prioridade de um campo do filtro (os de prioridade alta aparecem primeiro).
namespace WK.Windows.Filtro.Enums
{
	public enum PrioridadeFiltro
	{
		Normal,
		Alta
	}
}
