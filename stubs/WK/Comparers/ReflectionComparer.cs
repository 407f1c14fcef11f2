// Stand-in do framework WK: compara objetos de um tipo pelo valor de uma propriedade (lida por reflexão).
using System;
using System.Collections;
using System.Reflection;

namespace WK.Comparers
{
	public class ReflectionComparer : IComparer
	{
		private readonly PropertyInfo propriedade;

		public ReflectionComparer(Type tipo, string propriedade)
		{
			this.propriedade = tipo.GetProperty(propriedade);
			if (this.propriedade == null)
				throw new ArgumentException("O tipo " + tipo.Name + " não tem a propriedade " + propriedade + ".");
		}

		public int Compare(object x, object y)
		{
			return Comparer.Default.Compare(propriedade.GetValue(x, null), propriedade.GetValue(y, null));
		}
	}
}
