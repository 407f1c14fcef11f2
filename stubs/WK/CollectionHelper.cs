// Stand-in do framework WK: ajudas de coleções.
using System;
using System.Collections;

namespace WK
{
	public static class CollectionHelper
	{
		/// <summary>A lista sincronizada (a mesma, se já é).</summary>
		public static ArrayList GetSynchronizedList(ArrayList lista)
		{
			return lista.IsSynchronized ? lista : ArrayList.Synchronized(lista);
		}

		/// <summary>Nova lista com cópias dos itens (Clone de cada item que o tenha).</summary>
		public static System.Collections.Generic.List<T> CloneGenericList<T>(System.Collections.Generic.List<T> lista)
		{
			if (lista == null)
				return null;
			System.Collections.Generic.List<T> copia = new System.Collections.Generic.List<T>();
			foreach (T item in lista)
			{
				System.Reflection.MethodInfo clone = item == null ? null : item.GetType().GetMethod("Clone", Type.EmptyTypes);
				copia.Add(clone == null ? item : (T)clone.Invoke(item, null));
			}
			return copia;
		}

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
