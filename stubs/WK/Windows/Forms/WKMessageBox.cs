// Stand-in do framework WK: caixa de mensagem do framework: ícone à esquerda, a mensagem (ou os controles da janela
// derivada), os botões pedidos e, embaixo, o painel de detalhes quando tem controles.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	public class WKMessageBox : Form
	{
		private readonly PictureBox iconePictureBox = new PictureBox();
		private readonly Label mensagemLabel = new Label();
		private readonly FlowLayoutPanel botoesPanel = new FlowLayoutPanel();
		private readonly Panel detalhesPanel = new Panel();
		private WKMessageBoxButtons botoes = WKMessageBoxButtons.OK;
		private WKMessageBoxIcon icone = WKMessageBoxIcon.None;

		public WKMessageBox()
		{
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MinimizeBox = MaximizeBox = false;
			ShowInTaskbar = false;
			iconePictureBox.SetBounds(24, 16, 32, 32);
			mensagemLabel.SetBounds(80, 8, 400, 72);
			botoesPanel.Dock = DockStyle.Bottom;
			botoesPanel.Height = 36;
			botoesPanel.FlowDirection = FlowDirection.RightToLeft;
			botoesPanel.Padding = new Padding(4);
			detalhesPanel.Dock = DockStyle.Bottom;
			detalhesPanel.Height = 110;
			Controls.AddRange(new Control[] { iconePictureBox, mensagemLabel, detalhesPanel, botoesPanel });
			CriaBotoes();
		}

		public WKMessageBoxButtons Botoes
		{
			get { return botoes; }
			set { botoes = value; CriaBotoes(); }
		}

		public WKMessageBoxIcon Icone
		{
			get { return icone; }
			set
			{
				icone = value;
				Icon sistema = value == WKMessageBoxIcon.Question ? SystemIcons.Question :
					value == WKMessageBoxIcon.Warning ? SystemIcons.Warning :
					value == WKMessageBoxIcon.Error ? SystemIcons.Error :
					value == WKMessageBoxIcon.Information ? SystemIcons.Information : null;
				iconePictureBox.Image = sistema == null ? null : sistema.ToBitmap();
			}
		}

		/// <summary>Mostra o texto da caixa (a janela derivada pode ter os seus próprios rótulos).</summary>
		public bool ExibirMensagem
		{
			get { return mensagemLabel.Visible; }
			set { mensagemLabel.Visible = value; }
		}

		public string Mensagem
		{
			get { return mensagemLabel.Text; }
			set { mensagemLabel.Text = value; }
		}

		/// <summary>Painel de detalhes embaixo da mensagem; aparece se a janela lhe põe controles.</summary>
		public Panel DetalhesPanel
		{
			get { return detalhesPanel; }
		}

		protected override void OnLoad(EventArgs e)
		{
			detalhesPanel.Visible = detalhesPanel.Controls.Count > 0;
			ClientSize = new Size(ClientSize.Width, ClientSize.Height + botoesPanel.Height + (detalhesPanel.Visible ? detalhesPanel.Height : 0));
			base.OnLoad(e);
		}

		private void CriaBotoes()
		{
			botoesPanel.Controls.Clear();
			switch (botoes)
			{
				case WKMessageBoxButtons.OKCancel:
					AdicionaBotao("Cancelar", DialogResult.Cancel);
					AdicionaBotao("OK", DialogResult.OK);
					break;
				case WKMessageBoxButtons.YesNo:
					AdicionaBotao("&Não", DialogResult.No);
					AdicionaBotao("&Sim", DialogResult.Yes);
					break;
				case WKMessageBoxButtons.YesNoCancel:
					AdicionaBotao("Cancelar", DialogResult.Cancel);
					AdicionaBotao("&Não", DialogResult.No);
					AdicionaBotao("&Sim", DialogResult.Yes);
					break;
				default:
					AdicionaBotao("OK", DialogResult.OK);
					break;
			}
		}

		private void AdicionaBotao(string texto, DialogResult resultado)
		{
			Button botao = new Button();
			botao.Text = texto;
			botao.DialogResult = resultado;
			botoesPanel.Controls.Add(botao);
			if (resultado == DialogResult.Yes || resultado == DialogResult.OK)
				AcceptButton = botao;
			if (resultado == DialogResult.No || resultado == DialogResult.Cancel)
				CancelButton = botao;
		}
	}
}
