// Stand-in do framework WK: janela de dados do Radar, com o editor de registros da tela.
using System.Windows.Forms;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	public class RadarDataForm : BaseForm
	{
		private RegistroEditor editor;

		/// <summary>Editor de registros da tela; os comandos padrão (Incluir, Excluir, Limpar, Atualizar) agem nele.</summary>
		public RegistroEditor Editor
		{
			get { return editor; }
			set
			{
				editor = value;
				if (editor != null)
					editor.Form = this;
			}
		}

		/// <summary>Controle que contém os controles de dados da tela.</summary>
		public Control DataControlsParent { get; set; }

		/// <summary>Põe o foco no primeiro controle da tela, na ordem de tabulação.</summary>
		public void SetFocusInPrimeiroControle()
		{
			SelectNextControl(null, true, true, true, true);
		}

		/// <summary>Limpa as caixas de texto da tela.</summary>
		public void LimpaCampos()
		{
			LimpaCampos(Controls);
		}

		private static void LimpaCampos(Control.ControlCollection controles)
		{
			foreach (Control controle in controles)
			{
				if (controle is TextBoxBase texto)
					texto.Text = "";
				else
					LimpaCampos(controle.Controls);
			}
		}
	}
}
