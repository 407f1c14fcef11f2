// Stand-in do framework WK: caixa de texto de uma data (dd/mm/aaaa); DateTime.MinValue é a caixa vazia.
using System.Drawing;
using System;
using System.Globalization;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	public class DataTextBox : TextBox
	{
		private DateTime dataAnterior = DateTime.MinValue;

		/// <summary>A data mudou (digitada ou posta pela tela).</summary>
		public event EventHandler DataChanged;

		/// <summary>Botão que abre o histórico da data (depois de AtivaExibicaoHistorico).</summary>
		public Button BotaoHistorico { get; private set; }

		/// <summary>Põe, à direita da caixa, o botão que abre o histórico.</summary>
		public void AtivaExibicaoHistorico(EventHandler abreHistorico)
		{
			if (BotaoHistorico == null)
			{
				BotaoHistorico = new Button { Text = "...", Width = 22, Font = new Font(Control.DefaultFont.FontFamily, 7f), Height = Height, Name = Name + "HistoricoButton", TabStop = false };
				PosicionaBotao();
				LocationChanged += (s, e) => PosicionaBotao();
				ParentChanged += (s, e) => PosicionaBotao();
			}
			BotaoHistorico.Click += abreHistorico;
		}

		private void PosicionaBotao()
		{
			if (BotaoHistorico == null)
				return;
			BotaoHistorico.Location = new Point(Right + 2, Top);
			if (Parent != null && BotaoHistorico.Parent != Parent)
				Parent.Controls.Add(BotaoHistorico);
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			DateTime data = Data;
			if (data != dataAnterior)
			{
				dataAnterior = data;
				DataChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		public DataTextBox()
		{
			MaxLength = 10;
		}

		/// <summary>Rótulo que mostra a descrição da data (o dia da semana).</summary>
		public Label DescricaoLabel { get; set; }

		/// <summary>A data digitada; DateTime.MinValue quando vazia ou inválida.</summary>
		public DateTime Data
		{
			get
			{
				DateTime data;
				string[] formatos = { "dd/MM/yyyy", "d/M/yyyy", "ddMMyyyy", "dd/MM/yy" };
				if (DateTime.TryParseExact(Text.Trim(), formatos, Propriedade.Cultura, DateTimeStyles.None, out data))
					return data;
				return DateTime.MinValue;
			}
			set
			{
				Text = value == DateTime.MinValue ? "" : value.ToString("dd/MM/yyyy", Propriedade.Cultura);
				if (DescricaoLabel != null)
					DescricaoLabel.Text = value == DateTime.MinValue ? "" : value.ToString("dddd", Propriedade.Cultura);
			}
		}
	}
}
