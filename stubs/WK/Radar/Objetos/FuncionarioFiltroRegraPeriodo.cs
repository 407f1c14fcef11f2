// Stand-in do framework WK: regra dos funcionários que trabalharam no período (admitidos até o fim e não
// demitidos antes do início).
using System;

namespace WK.Radar.Objetos
{
	[Serializable]
	public class FuncionarioFiltroRegraPeriodo : FuncionarioFiltroRegra
	{
		public FuncionarioFiltroRegraPeriodo(DateTime inicio, DateTime fim)
		{
			Inicio = inicio;
			Fim = fim;
		}

		public DateTime Inicio { get; private set; }

		public DateTime Fim { get; private set; }

		public override bool Atende(Funcionario funcionario)
		{
			return funcionario.DataAdmissao <= Fim && (funcionario.DataDemissao == DateTime.MinValue || funcionario.DataDemissao >= Inicio);
		}
	}
}
