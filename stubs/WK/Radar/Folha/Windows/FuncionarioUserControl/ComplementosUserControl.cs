// Stand-in do módulo Folha (WK.Radar.Folha.Windows): pasta de complementos do funcionário.
using WK.Radar.Windows;

namespace WK.Radar.Folha.Windows.FuncionarioUserControl
{
	public class ComplementosUserControl : FuncionarioDataUserControl
	{
	}
}
