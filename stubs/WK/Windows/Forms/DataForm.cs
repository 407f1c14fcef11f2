// Stand-in do framework WK: janela de dados do framework (base da janela de dados do Radar).
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	public class DataForm : BaseForm
	{
		/// <summary>Põe o foco no controle.</summary>
		public void SetFocusIn(Control controle)
		{
			if (controle == null)
				return;
			ActiveControl = controle;
			controle.Focus();
		}
	}
}
