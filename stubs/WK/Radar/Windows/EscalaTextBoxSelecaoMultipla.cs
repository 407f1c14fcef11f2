// Stand-in do framework WK: caixa de seleção de vários escalas pelos códigos (usada no filtro de funcionários).
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	public class EscalaTextBoxSelecaoMultipla : F4TextBoxSelecaoMultipla
	{
	}
}
