// Stand-in do framework WK: base das janelas de importação e exportação do Radar. Mostra o leiaute da função
// (colunas do arquivo), pede o arquivo texto, executa a ação pela classe do programa e mostra o resultado.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WK.Importacao;

namespace WK.Radar.Windows
{
	public abstract class RadarLeiauteForm : Form
	{
		protected readonly TextBox arquivoTextBox = new TextBox();
		protected readonly ListBox resultadoListBox = new ListBox();
		protected readonly Button acaoButton = new Button();
		private readonly Button procurarButton = new Button();
		private readonly ListView camposListView = new ListView();
		private readonly Button fecharButton = new Button();
		private readonly string processo;

		/// <param name="processo">"importação" ou "exportação": o título, o botão e as mensagens.</param>
		protected RadarLeiauteForm(string processo, string acao)
		{
			this.processo = processo;
			Text = StringHelper.FirstCharToUpper(processo);
			ClientSize = new Size(520, 400);
			StartPosition = FormStartPosition.CenterParent;
			MinimizeBox = MaximizeBox = false;

			Label arquivoLabel = new Label();
			arquivoLabel.Text = "Arquivo:";
			arquivoLabel.SetBounds(8, 12, 60, 20);
			arquivoTextBox.SetBounds(70, 8, 370, 20);
			arquivoTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			procurarButton.Text = "...";
			procurarButton.SetBounds(446, 7, 30, 22);
			procurarButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			procurarButton.Click += delegate { Procura(); };

			camposListView.View = View.Details;
			camposListView.FullRowSelect = true;
			camposListView.Columns.Add("Coluna", 180);
			camposListView.Columns.Add("Campo", 300);
			camposListView.SetBounds(8, 38, 504, 170);
			camposListView.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

			resultadoListBox.SetBounds(8, 216, 504, 140);
			resultadoListBox.HorizontalScrollbar = true;
			resultadoListBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

			acaoButton.Text = acao;
			acaoButton.SetBounds(352, 366, 75, 24);
			acaoButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			acaoButton.Click += delegate { ExecutaArquivo(); };
			fecharButton.Text = "&Fechar";
			fecharButton.SetBounds(436, 366, 75, 24);
			fecharButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			fecharButton.DialogResult = DialogResult.Cancel;

			Controls.AddRange(new Control[] { arquivoLabel, arquivoTextBox, procurarButton, camposListView, resultadoListBox, acaoButton, fecharButton });
			AcceptButton = acaoButton;
			CancelButton = fecharButton;
		}

		/// <summary>Função (leiaute) do processo.</summary>
		public string Funcao { get; set; }

		public Modulo Modulo { get; set; }

		/// <summary>Módulo cujos campos o leiaute oferece.</summary>
		public string ModuloFiltroCampos { get; set; }

		/// <summary>Janela do programa que abriu o processo.</summary>
		public Control Controle { get; set; }

		public string Arquivo
		{
			get { return arquivoTextBox.Text; }
			set { arquivoTextBox.Text = value; }
		}

		/// <summary>Leiaute da função no armazém da empresa aberta.</summary>
		public LeiauteImportacao Leiaute
		{
			get
			{
				if (RadarInstance.EmpresaAtual == null)
					throw new WKBizException("Abra uma empresa para " + (processo == "importação" ? "importar" : "exportar") + ".");
				return LeiauteImportacao.Le(RadarInstance.EmpresaAtual.Empresa, Modulo, Funcao);
			}
		}

		/// <summary>Linhas do resultado do último processo.</summary>
		public string[] Resultado
		{
			get { return resultadoListBox.Items.Cast<object>().Select(i => i.ToString()).ToArray(); }
		}

		/// <summary>Classe do programa que faz o processo (de importação ou de exportação).</summary>
		protected abstract Type TipoProcesso { get; }

		/// <summary>A classe do processo; o erro de função sem classe, quando não há.</summary>
		protected Type TipoProcessoDisponivel
		{
			get
			{
				if (TipoProcesso == null)
					throw new WKBizException("A " + processo + " da função " + Funcao + " não está disponível.");
				return TipoProcesso;
			}
		}

		protected virtual string DescreveCampo(CampoDisponivelReflection campo)
		{
			return campo.BindingProperty;
		}

		/// <summary>O diálogo que escolhe o arquivo.</summary>
		protected abstract FileDialog CriaDialogo();

		/// <summary>A mensagem quando o arquivo informado não serve; null quando serve.</summary>
		protected abstract string ConfereArquivo(string arquivo);

		/// <summary>Executa o processo sobre o arquivo, mostrando o resultado.</summary>
		protected abstract void Executa(string arquivo);

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			try
			{
				Type tipo = TipoProcessoDisponivel;
				foreach (CampoDisponivelReflection campo in Leiaute.Campos)
					camposListView.Items.Add(new ListViewItem(new[] { campo.Nome, String.IsNullOrEmpty(campo.BindingProperty) ? "(" + campo.Codigo + ")" : DescreveCampo(campo) }));
			}
			catch (WKBizException ex)
			{
				resultadoListBox.Items.Add(ex.Message);
				acaoButton.Enabled = false;
			}
		}

		private void Procura()
		{
			using (FileDialog dialogo = CriaDialogo())
			{
				dialogo.Filter = "Arquivos texto (*.txt;*.csv)|*.txt;*.csv|Todos os arquivos (*.*)|*.*";
				if (dialogo.ShowDialog(this) == DialogResult.OK)
					arquivoTextBox.Text = dialogo.FileName;
			}
		}

		private void ExecutaArquivo()
		{
			string mensagem = ConfereArquivo(arquivoTextBox.Text.Trim());
			if (mensagem != null)
			{
				MessageBox.Show(this, mensagem, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			Cursor = Cursors.WaitCursor;
			try
			{
				Executa(arquivoTextBox.Text.Trim());
			}
			catch (Exception ex)
			{
				resultadoListBox.Items.Add(ex.Message);
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}
	}
}
