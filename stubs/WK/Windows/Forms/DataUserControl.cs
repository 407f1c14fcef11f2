// Stand-in do framework WK: controle de usuário de uma tela de cadastro (base das telas que mostram e recuperam registros).
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	public class DataUserControl : UserControl
	{
	}
}
