// Stand-in do framework WK: ordena cálculos pela competência e, na mesma competência, pela sequência.
using System.Collections;

namespace WK.Radar.Folha.Objetos.Comparers
{
	public class CalculoComparer : IComparer
	{
		private readonly bool crescente;

		public CalculoComparer(bool crescente)
		{
			this.crescente = crescente;
		}

		public int Compare(object x, object y)
		{
			Calculo a = x as Calculo;
			Calculo b = y as Calculo;
			int resultado;
			if (a == null || b == null)
				resultado = (a == null ? 0 : 1) - (b == null ? 0 : 1);
			else
			{
				resultado = a.Competencia.CompareTo(b.Competencia);
				if (resultado == 0)
					resultado = a.Sequencia.CompareTo(b.Sequencia);
			}
			return crescente ? resultado : -resultado;
		}
	}
}
