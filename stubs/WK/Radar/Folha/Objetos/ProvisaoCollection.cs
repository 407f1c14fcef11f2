// Stand-in do framework WK: provisões de funcionários a gravar.
using System;
using System.Collections.Generic;

namespace WK.Radar.Folha.Objetos
{
	[Serializable]
	public class ProvisaoCollection
	{
		private readonly List<ProvisaoFuncionario> itens = new List<ProvisaoFuncionario>();

		public ProvisaoCollection()
		{
		}

		public ProvisaoCollection(ProvisaoFuncionario[] provisoes)
		{
			itens.AddRange(provisoes);
		}

		public void Add(ProvisaoFuncionario provisao)
		{
			itens.Add(provisao);
		}

		public int Count
		{
			get { return itens.Count; }
		}

		public ProvisaoFuncionario this[int indice]
		{
			get { return itens[indice]; }
		}

		public ProvisaoFuncionario[] GetProvisoes()
		{
			return itens.ToArray();
		}
	}
}
