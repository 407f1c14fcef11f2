// Stand-in do framework WK: caixa de seleção de vários filiais pelos códigos (usada no filtro de funcionários).
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	public class FilialTextBoxSelecaoMultipla : F4TextBoxSelecaoMultipla
	{
	}
}
