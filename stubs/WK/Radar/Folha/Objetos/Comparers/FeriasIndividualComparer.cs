// Stand-in do framework WK: ordena os períodos aquisitivos de férias pelo início da aquisição.
using System;
using System.Collections;

namespace WK.Radar.Folha.Objetos.Comparers
{
	public class FeriasIndividualComparer : IComparer
	{
		private readonly TipoOrdenacao ordenacao;

		public FeriasIndividualComparer(TipoOrdenacao ordenacao)
		{
			this.ordenacao = ordenacao;
		}

		public int Compare(object x, object y)
		{
			int c = ((Ferias)x).InicioAquisicao.CompareTo(((Ferias)y).InicioAquisicao);
			return ordenacao == TipoOrdenacao.Descendente ? -c : c;
		}
	}
}
