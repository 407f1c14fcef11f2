// Stand-in do módulo Folha (WK.Radar.Folha.Windows): pasta de trabalhador temporário do funcionário.
using WK.Radar.Windows;

namespace WK.Radar.Folha.Windows.FuncionarioUserControl
{
	public class TemporarioUserControl : FuncionarioDataUserControl
	{
	}
}
