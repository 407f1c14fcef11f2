// Stand-in do framework WK: tipo do valor de uma caixa de valor.
namespace WK
{
	public enum TipoValor
	{
		Decimal
	}
}
