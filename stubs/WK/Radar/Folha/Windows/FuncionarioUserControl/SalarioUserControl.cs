// Stand-in do módulo Folha (WK.Radar.Folha.Windows): pasta do salário do funcionário (tipo e valor).
using WK.Radar.Objetos;
using WK.Radar.Windows;

namespace WK.Radar.Folha.Windows.FuncionarioUserControl
{
	public class SalarioUserControl : FuncionarioDataUserControl
	{
		public void AtualizaInformacaoSalarioAdmPreliminar(Salario salario)
		{
			if (Funcionario != null)
			{
				Funcionario.TipoSalario = salario.TipoSalario;
				Funcionario.SalarioAdmissional = salario.ValorSalario;
				OnMostraRegistros(Funcionario, DataHistorico);
			}
		}

		protected override string Resumo(Funcionario funcionario)
		{
			return "Salário: " + funcionario.SalarioAdmissional.ToString("N2") + " (" + funcionario.TipoSalario + ")";
		}
	}
}
