// Stand-in do módulo Folha (WK.Radar.Folha.Windows): pasta de aprendiz do funcionário.
using WK.Radar.Windows;

namespace WK.Radar.Folha.Windows.FuncionarioUserControl
{
	public class AprendizUserControl : FuncionarioDataUserControl
	{
	}
}
