// Stand-in do módulo Folha (WK.Radar.Folha.Windows): pasta de estágio do funcionário.
using WK.Radar.Windows;

namespace WK.Radar.Folha.Windows.FuncionarioUserControl
{
	public class EstagiarioUserControl : FuncionarioDataUserControl
	{
	}
}
