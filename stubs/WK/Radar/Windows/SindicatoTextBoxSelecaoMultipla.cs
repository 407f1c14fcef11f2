// Stand-in do framework WK: caixa de seleção de vários sindicatos pelos códigos (usada no filtro de funcionários).
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	public class SindicatoTextBoxSelecaoMultipla : F4TextBoxSelecaoMultipla
	{
	}
}
