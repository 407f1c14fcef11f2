// Stand-in do framework WK: ajudas de coleções.
using System;
using System.Collections;

namespace WK
{
	public static class CollectionHelper
	{
		/// <summary>Lista com uma cópia de cada item (Clone dos ICloneable; os outros, o próprio item).</summary>
		public static ArrayList CloneList(object[] itens)
		{
			ArrayList lista = new ArrayList(itens.Length);
			foreach (object item in itens)
			{
				ICloneable clonavel = item as ICloneable;
				lista.Add(clonavel != null ? clonavel.Clone() : item);
			}
			return lista;
		}
	}
}
