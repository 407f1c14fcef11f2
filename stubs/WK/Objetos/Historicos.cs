// Stand-in do framework WK: histórico de um dado (os itens por data de registro; o atual é o de data mais recente).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace WK.Objetos
{
	[Serializable]
	public class Historicos<T> where T : HistoricoBase
	{
		private List<T> itens = new List<T>();

		/// <summary>Os itens, do mais antigo ao mais recente.</summary>
		public List<T> Itens
		{
			get { return itens; }
			set { itens = value ?? new List<T>(); Ordena(); }
		}

		[XmlIgnore]
		public bool TemValor
		{
			get { return itens.Count > 0; }
		}

		/// <summary>O item de data de registro mais recente; null sem itens.</summary>
		[XmlIgnore]
		public T Atual
		{
			get { return itens.Count == 0 ? null : itens[itens.Count - 1]; }
		}

		/// <summary>O item que vale na data (o mais recente com data de registro até ela).</summary>
		public T GetHistorico(DateTime data)
		{
			return itens.LastOrDefault(x => x.DataRegistro <= data);
		}

		public T[] GetHistoricos()
		{
			return itens.ToArray();
		}

		/// <summary>Acrescenta os itens; um item da mesma data de registro substitui o que havia.</summary>
		public void Adiciona(IEnumerable<T> novos)
		{
			foreach (T item in novos)
			{
				itens.RemoveAll(x => x.DataRegistro == item.DataRegistro);
				itens.Add(item);
			}
			Ordena();
		}

		/// <summary>Troca todos os itens pelos dados.</summary>
		public void Define(IEnumerable<T> novos)
		{
			itens.Clear();
			Adiciona(novos);
		}

		private void Ordena()
		{
			itens.Sort((a, b) => a.DataRegistro.CompareTo(b.DataRegistro));
		}
	}
}
