// Stand-in do módulo Folha (WK.Radar.Folha.Windows): pasta dos dependentes do funcionário.
using WK.Radar.Objetos;
using WK.Radar.Windows;

namespace WK.Radar.Folha.Windows.FuncionarioUserControl
{
	public class DependentesUserControl : FuncionarioDataUserControl
	{
		protected override string Resumo(Funcionario funcionario)
		{
			return "Dependentes do " + Funcionario.DescricaoTela + " " + funcionario.Codigo + " - " + funcionario.Nome;
		}
	}
}
