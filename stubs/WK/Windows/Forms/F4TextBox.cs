// Stand-in do framework WK: caixa de código de um cadastro (F4): digita-se o código, o rótulo ao lado mostra a
// descrição do registro e um botão opcional abre o histórico.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	public class F4TextBox : TextBox
	{
		private string textoAnterior = "";

		/// <summary>Rótulo que mostra a descrição do registro do código.</summary>
		public Label DescricaoLabel { get; set; }

		public bool GeneroMasculino { get; set; }

		/// <summary>Só aceita dígitos.</summary>
		public bool Numerico { get; set; }

		/// <summary>O botão do histórico, estreito, com a fonte menor para que "..." caiba (e se veja quando desabilitado).</summary>
		private readonly Button botaoHistorico = new Button { Text = "...", Width = 22, Font = new Font(Control.DefaultFont.FontFamily, 7f), TabStop = false, Visible = false };

		/// <summary>Botão que abre o histórico (aparece com AtivaExibicaoHistorico).</summary>
		public Button BotaoHistorico
		{
			get { return botaoHistorico; }
		}

		/// <summary>O código digitado mudou.</summary>
		public event EventHandler RegistroChanged;

		/// <summary>O código digitado; 0 quando vazio ou inválido.</summary>
		protected uint Codigo
		{
			get { return Conversao.ParaUint(Text); }
			set { Text = value == 0 ? "" : value.ToString(); }
		}

		/// <summary>Põe, à direita da caixa, o botão que abre o histórico.</summary>
		public void AtivaExibicaoHistorico(EventHandler abreHistorico)
		{
			if (!botaoHistorico.Visible)
			{
				botaoHistorico.Name = Name + "HistoricoButton";
				botaoHistorico.Height = Height;
				botaoHistorico.Visible = true;
				PosicionaBotao();
				LocationChanged += (s, e) => PosicionaBotao();
				ParentChanged += (s, e) => PosicionaBotao();
			}
			botaoHistorico.Click += abreHistorico;
		}

		private void PosicionaBotao()
		{
			BotaoHistorico.Location = new Point(Right + 2, Top);
			if (Parent != null && BotaoHistorico.Parent != Parent)
				Parent.Controls.Add(BotaoHistorico);
		}

		/// <summary>Descrição do registro do código (as caixas de cada cadastro a leem); null se não há.</summary>
		protected virtual string GetDescricao(uint codigo)
		{
			return null;
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			if (Numerico && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
				e.Handled = true;
			base.OnKeyPress(e);
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			if (Text == textoAnterior)
				return;
			textoAnterior = Text;
			if (DescricaoLabel != null)
				DescricaoLabel.Text = Codigo == 0 ? "" : GetDescricao(Codigo) ?? "";
			RegistroChanged?.Invoke(this, EventArgs.Empty);
		}
	}
}
