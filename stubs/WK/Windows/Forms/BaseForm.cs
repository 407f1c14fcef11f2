// Stand-in do framework WK: janela base das telas do framework, com as mensagens ao usuário.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	public class BaseForm : Form
	{
		/// <summary>Argumentos que passam os valores a outro programa da suíte ("NOME=v1|v2").</summary>
		public static string[] GetParametros<T>(string nome, params T[] valores)
		{
			return new[] { nome + "=" + String.Join("|", valores) };
		}

		public BaseForm()
		{
			KeyPreview = true;
			// A tela que o construtor monta é disposta ao carregar a janela, já no tamanho com que ela aparece.
			SuspendLayout();
		}

		protected override void OnLoad(EventArgs e)
		{
			ResumeLayout(true);
			base.OnLoad(e);
		}

		/// <summary>
		/// A escala pela fonte (AutoScaleBaseSize, aplicada pelo Mono ao carregar) aumenta só a janela: as telas
		/// de dentro se ajustam ao novo tamanho pelo Dock e pelo Anchor, como as que o programa põe depois.
		/// </summary>
		protected override void ScaleCore(float dx, float dy)
		{
			ClientSize = new Size((int)Math.Round(ClientSize.Width * dx), (int)Math.Round(ClientSize.Height * dy));
		}

		/// <summary>A janela já apareceu (Shown).</summary>
		public bool Exibida { get; private set; }

		protected override void OnShown(EventArgs e)
		{
			Exibida = true;
			base.OnShown(e);
		}
	}

	/// <summary>Mensagens das telas; extensões, para que MessageBox.Show continue valendo dentro delas.</summary>
	public static class BaseFormMensagens
	{
		public static DialogResult MessageBox(this BaseForm form, string texto)
		{
			return MessageBox(form, texto, Titulo(form), MessageBoxIcon.Information, MessageBoxButtons.OK);
		}

		public static DialogResult MessageBox(this BaseForm form, string texto, MessageBoxIcon icone, MessageBoxButtons botoes)
		{
			return MessageBox(form, texto, Titulo(form), icone, botoes);
		}

		public static DialogResult MessageBox(this BaseForm form, string texto, string titulo, MessageBoxIcon icone)
		{
			return MessageBox(form, texto, titulo, icone, MessageBoxButtons.OK);
		}

		public static DialogResult MessageBox(this BaseForm form, string texto, string titulo, MessageBoxIcon icone, MessageBoxButtons botoes)
		{
			return System.Windows.Forms.MessageBox.Show(form, texto, titulo, botoes, icone);
		}

		private static string Titulo(BaseForm form)
		{
			return WinApp.Current != null && WinApp.Current.Nome != null ? WinApp.Current.Nome : form.Text;
		}
	}
}
