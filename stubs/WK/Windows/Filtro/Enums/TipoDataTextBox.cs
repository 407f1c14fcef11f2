// Stand-in do framework WK: data de um campo do filtro: Ate (até a data), De (a partir dela) ou Igual.
namespace WK.Windows.Filtro.Enums
{
	public enum TipoDataTextBox
	{
		Igual,
		De,
		Ate
	}
}
