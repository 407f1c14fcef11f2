// Stand-in do framework WK: caixa de seleção de vários centros de custo pelos códigos (usada no filtro de funcionários).
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	public class CentroCustoTextBoxSelecaoMultipla : F4TextBoxSelecaoMultipla
	{
	}
}
