// Stand-in do framework WK: operador de comparação dos validadores.
namespace WK
{
	public enum TipoComparacao
	{
		Igual,
		Diferente,
		LessThan,
		LessThanEqual,
		GreaterThan,
		GreaterThanEqual
	}
}
