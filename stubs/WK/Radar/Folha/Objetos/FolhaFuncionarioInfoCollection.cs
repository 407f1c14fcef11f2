// Stand-in do framework WK: informações da folha a gravar.
using System;
using System.Collections.Generic;

namespace WK.Radar.Folha.Objetos
{
	[Serializable]
	public class FolhaFuncionarioInfoCollection
	{
		private readonly List<FolhaFuncionarioInfo> itens = new List<FolhaFuncionarioInfo>();

		public void Add(FolhaFuncionarioInfo info)
		{
			itens.Add(info);
		}

		public int Count
		{
			get { return itens.Count; }
		}

		public FolhaFuncionarioInfo this[int indice]
		{
			get { return itens[indice]; }
		}

		public FolhaFuncionarioInfo[] GetInformacoes()
		{
			return itens.ToArray();
		}
	}
}
