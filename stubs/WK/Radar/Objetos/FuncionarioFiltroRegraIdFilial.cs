// Stand-in do framework WK: regra dos funcionários de certas filiais.
using System;
using System.Linq;

namespace WK.Radar.Objetos
{
	[Serializable]
	public class FuncionarioFiltroRegraIdFilial : FuncionarioFiltroRegra
	{
		private readonly ushort[] filiais;

		public FuncionarioFiltroRegraIdFilial(ushort[] filiais)
		{
			this.filiais = filiais ?? new ushort[0];
		}

		public override bool Atende(Funcionario funcionario)
		{
			return filiais.Contains(funcionario.IdFilial);
		}
	}
}
