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

		private string titulo;
		private string nome;
		private string complemento;

		/// <summary>Título da janela principal; a janela o mostra assim que muda, com a empresa aberta.</summary>
		public string Titulo
		{
			get { return titulo; }
			set { titulo = value; AtualizaTitulo(complemento); }
		}

		/// <summary>Nome da aplicação (Sobre, mensagens; o título, quando não há um).</summary>
		public string Nome
		{
			get { return nome; }
			set { nome = value; AtualizaTitulo(complemento); }
		}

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
			AtualizaTitulo(complemento);
			return MainForm;
		}

		/// <summary>Põe o título na janela principal, seguido do complemento (a empresa aberta), que fica guardado.</summary>
		protected void AtualizaTitulo(string complemento)
		{
			this.complemento = complemento;
			string titulo = Titulo ?? Nome;
			if (MainForm != null && !String.IsNullOrEmpty(titulo))
				MainForm.Text = String.IsNullOrEmpty(complemento) ? titulo : titulo + " - " + complemento;
		}
	}
}
