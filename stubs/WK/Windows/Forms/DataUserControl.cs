// Stand-in do framework WK: controle de usuário de uma tela de cadastro (base das telas que mostram e recuperam registros).
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	public class DataUserControl : UserControl
	{
		/// <summary>Limpa os campos da tela (comando Limpar); verdadeiro quando a tela os limpou ela mesma.</summary>
		public bool LimpaCampos()
		{
			return OnLimpaCampos();
		}

		/// <summary>A tela que limpa os seus campos devolve verdadeiro; a janela então não os limpa um a um.</summary>
		protected virtual bool OnLimpaCampos()
		{
			return false;
		}
	}
}
