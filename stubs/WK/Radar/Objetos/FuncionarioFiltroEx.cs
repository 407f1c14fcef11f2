// Stand-in do framework WK: filtro de funcionários feito de regras; o funcionário entra se alguma regra o
// admite (sem regras, todos entram).
using System;
using System.Collections.Generic;
using System.Linq;

namespace WK.Radar.Objetos
{
	[Serializable]
	public class FuncionarioFiltroEx : FuncionarioFiltroRegra
	{
		private readonly List<FuncionarioFiltroRegra> regras = new List<FuncionarioFiltroRegra>();

		public void AdicionaRegra(FuncionarioFiltroRegra regra)
		{
			if (regra != null)
				regras.Add(regra);
		}

		public FuncionarioFiltroRegra[] GetRegras()
		{
			return regras.ToArray();
		}

		public override bool Atende(Funcionario funcionario)
		{
			return regras.Count == 0 || regras.Any(r => r.Atende(funcionario));
		}
	}
}
