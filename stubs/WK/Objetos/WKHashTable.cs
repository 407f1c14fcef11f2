// Stand-in do framework WK: tabela de objetos indexada pelo valor de uma das suas propriedades.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace WK.Objetos
{
	public class WKHashTable<T> where T : class
	{
		private readonly Dictionary<object, T> itens = new Dictionary<object, T>();

		/// <summary>Indexa os <paramref name="objetos"/> pela propriedade <paramref name="propriedadeChave"/>.</summary>
		public WKHashTable(IEnumerable objetos, string propriedadeChave)
		{
			PropertyInfo chave = typeof(T).GetProperty(propriedadeChave);
			if (chave == null)
				throw new ArgumentException("Propriedade '" + propriedadeChave + "' não existe em " + typeof(T).Name + ".", "propriedadeChave");
			if (objetos == null)
				return;
			foreach (T obj in objetos)
				itens[chave.GetValue(obj, null)] = obj;
		}

		/// <summary>O objeto da chave; null se não há.</summary>
		public T this[object chave]
		{
			get
			{
				T obj;
				return chave != null && itens.TryGetValue(chave, out obj) ? obj : null;
			}
		}

		public int Count
		{
			get { return itens.Count; }
		}
	}
}
