// Stand-in do framework WK: regra dos funcionários transferidos que ainda podem ser escolhidos na competência.
using System;
using System.Linq;

namespace WK.Radar.Objetos
{
	[Serializable]
	public class FuncionarioFiltroRegraMovimentacaoPorTransferencia : FuncionarioFiltroRegra
	{
		private readonly uint[] funcionarios;

		public FuncionarioFiltroRegraMovimentacaoPorTransferencia(MesAno competencia, uint[] funcionarios)
		{
			Competencia = competencia;
			this.funcionarios = funcionarios ?? new uint[0];
		}

		public MesAno Competencia { get; private set; }

		public override bool Atende(Funcionario funcionario)
		{
			return funcionarios.Contains(funcionario.Id);
		}
	}
}
