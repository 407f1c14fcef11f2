// Stand-in do framework WK: caixa de seleção de vários cargos pelos códigos (usada no filtro de funcionários).
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	public class CargoTextBoxSelecaoMultipla : F4TextBoxSelecaoMultipla
	{
	}
}
