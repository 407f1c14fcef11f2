// Stand-in do módulo Ponto (WK.Radar.Ponto.Windows): pasta do ponto do funcionário (escala e turma).
using WK.Radar.Objetos;
using WK.Radar.Windows;

namespace WK.Radar.Ponto.Windows.FuncionarioUserControl
{
	public class PontoUserControl : FuncionarioDataUserControl
	{
		protected override string Resumo(Funcionario funcionario)
		{
			return "Escala: " + funcionario.IdEscala + "   Turma: " + funcionario.TipoTurmaEscala;
		}
	}
}
