// Stand-in do framework WK: caixa de seleção de vários departamentos pelos códigos (usada no filtro de funcionários).
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	public class DepartamentoTextBoxSelecaoMultipla : F4TextBoxSelecaoMultipla
	{
	}
}
