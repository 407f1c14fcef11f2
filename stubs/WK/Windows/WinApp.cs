// Stand-in do framework WK: aplicação Windows Forms do framework (título, nome e a janela principal).
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace WK.Windows
{
	public class WinApp
	{
		public WinApp()
		{
			Current = this;
		}

		public static WinApp Current { get; private set; }

		/// <summary>Título da janela principal.</summary>
		public string Titulo { get; set; }

		/// <summary>Nome da aplicação (Sobre, mensagens).</summary>
		public string Nome { get; set; }

		public Form MainForm { get; private set; }

		/// <summary>Cria a janela principal do tipo dado e executa a aplicação até que ela se feche.</summary>
		public virtual void Run(Type tipoMainForm)
		{
			UsaCulturaDaSuite();
			Application.EnableVisualStyles();
			MainForm = CriaMainForm(tipoMainForm);
			Application.Run(MainForm);
		}

		/// <summary>Datas e valores como a suíte os escreve e lê (pt-BR), qualquer que seja a máquina.</summary>
		protected static void UsaCulturaDaSuite()
		{
			CultureInfo cultura = new CultureInfo("pt-BR");
			CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = cultura;
			Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = cultura;
		}

		public Form CriaMainForm(Type tipoMainForm)
		{
			MainForm = (Form)Activator.CreateInstance(tipoMainForm);
			AtualizaTitulo(null);
			return MainForm;
		}

		protected void AtualizaTitulo(string complemento)
		{
			string titulo = Titulo ?? Nome;
			if (MainForm != null && !String.IsNullOrEmpty(titulo))
				MainForm.Text = String.IsNullOrEmpty(complemento) ? titulo : titulo + " - " + complemento;
		}
	}
}
