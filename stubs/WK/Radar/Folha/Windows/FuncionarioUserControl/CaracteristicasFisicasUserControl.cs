// Stand-in do módulo Folha (WK.Radar.Folha.Windows): pasta de características físicas do funcionário.
using WK.Radar.Windows;

namespace WK.Radar.Folha.Windows.FuncionarioUserControl
{
	public class CaracteristicasFisicasUserControl : FuncionarioDataUserControl
	{
	}
}
