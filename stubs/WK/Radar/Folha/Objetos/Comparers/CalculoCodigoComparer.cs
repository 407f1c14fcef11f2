// Stand-in do framework WK: ordena cálculos pelo código (competência e sequência), do menor ao maior.
using System.Collections;

namespace WK.Radar.Folha.Objetos.Comparers
{
	public class CalculoCodigoComparer : IComparer
	{
		public int Compare(object x, object y)
		{
			Calculo a = x as Calculo;
			Calculo b = y as Calculo;
			if (a == null || b == null)
				return (a == null ? 0 : 1) - (b == null ? 0 : 1);
			return a.Codigo.CompareTo(b.Codigo);
		}
	}
}
