// Stand-in do framework WK: janela de andamento de um processo; mostra a mensagem e a posição de cada
// evento e se fecha no último (Terminou), mesmo que ele chegue antes de a janela aparecer.
using System;
using System.Drawing;
using System.Windows.Forms;
using WK.Remoting;

namespace WK.Radar.Windows
{
	public class ProgressBarForm : Form
	{
		private readonly Label mensagemLabel;
		private readonly ProgressBar progressBar;
		private readonly Button abortarButton;
		private readonly object trava = new object();
		private RemoteEventArgs ultimo;
		private bool terminou;

		public ProgressBarForm()
		{
			mensagemLabel = new Label { Location = new Point(12, 12), Size = new Size(396, 32), Text = "Processando..." };
			progressBar = new ProgressBar { Location = new Point(12, 50), Size = new Size(396, 20) };
			abortarButton = new Button { Location = new Point(333, 80), Size = new Size(75, 23), Text = "Abortar", Visible = false };
			abortarButton.Click += OnAbortar;
			Controls.AddRange(new Control[] { mensagemLabel, progressBar, abortarButton });
			Text = "Processando";
			ClientSize = new Size(420, 112);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			ControlBox = false;
			ShowInTaskbar = false;
			MaximizeBox = MinimizeBox = false;
		}

		/// <summary>O usuário pediu para parar o processo (botão Abortar).</summary>
		public event EventHandler Abortou;

		/// <summary>Mostra o botão Abortar.</summary>
		public bool FormPodeAbortar
		{
			get { return abortarButton.Visible; }
			set { abortarButton.Visible = value; }
		}

		/// <summary>Parâmetros da tela que a abriu (guardados com a janela).</summary>
		public object ParametrosProgressBar { get; set; }

		/// <summary>Verdadeiro depois do último evento do processo.</summary>
		public bool Terminou
		{
			get { lock (trava) return terminou; }
		}

		/// <summary>Tratador pelo qual o processo (de qualquer thread) informa o andamento a esta janela.</summary>
		public RemoteEventHandler GetRemoteEventHandler()
		{
			return OnRemoteEvent;
		}

		private void OnRemoteEvent(object sender, RemoteEventArgs e)
		{
			lock (trava)
			{
				ultimo = e;
				if (e.Terminou)
					terminou = true;
			}
			if (IsHandleCreated && !IsDisposed)
			{
				try
				{
					BeginInvoke(new MethodInvoker(Mostra));
				}
				catch (InvalidOperationException)
				{
				}
			}
		}

		/// <summary>Mostra o último evento; fecha a janela se o processo terminou.</summary>
		private void Mostra()
		{
			RemoteEventArgs e;
			bool fim;
			lock (trava)
			{
				e = ultimo;
				fim = terminou;
			}
			if (e != null)
			{
				if (!String.IsNullOrEmpty(e.Mensagem))
					mensagemLabel.Text = e.Mensagem;
				if (e.Total > 0)
				{
					progressBar.Maximum = e.Total;
					progressBar.Value = Math.Max(0, Math.Min(e.Posicao, e.Total));
				}
			}
			if (fim && Visible)
				Close();
		}

		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			Mostra();
		}

		private void OnAbortar(object sender, EventArgs e)
		{
			abortarButton.Enabled = false;
			mensagemLabel.Text = "Abortando...";
			Abortou?.Invoke(this, EventArgs.Empty);
			Close();
		}
	}
}
