// Stand-in do framework WK: janela de importação do Radar. Mostra o leiaute da função (colunas do arquivo), pede o
// arquivo texto e o importa pela classe de importação do programa (ImportacaoReflection), mostrando o resultado.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WK.Importacao;
using WK.Radar.Data;

namespace WK.Radar.Windows
{
	public class RadarImportacaoForm : Form
	{
		/// <summary>Módulo cujos campos o leiaute oferece.</summary>
		public string ModuloFiltroCampos { get; set; }

		/// <summary>Mostra a opção de atualizar os registros já cadastrados.</summary>
		public bool DemonstrarAtualizarCadastro { get; set; }

		/// <summary>Importa no servidor; aqui a importação é sempre feita pelo próprio programa.</summary>
		public bool ExecutarImportacaoRemota { get; set; }

		/// <summary>Chave do envio automático ao eSocial dos registros importados.</summary>
		public string ChaveEnvio { get; set; }

		/// <summary>Algum registro importado tem envio automático ao eSocial.</summary>
		public bool TemEnvioAutomatico { get; set; }

		private readonly TextBox arquivoTextBox = new TextBox();
		private readonly Button procurarButton = new Button();
		private readonly ListView camposListView = new ListView();
		private readonly ListBox resultadoListBox = new ListBox();
		private readonly CheckBox atualizarCheckBox = new CheckBox();
		private readonly Button importarButton = new Button();
		private readonly Button fecharButton = new Button();

		public RadarImportacaoForm()
		{
			Text = "Importação";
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

			atualizarCheckBox.Text = "&Atualizar os registros já cadastrados";
			atualizarCheckBox.SetBounds(8, 368, 300, 20);
			atualizarCheckBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			atualizarCheckBox.Visible = false;

			importarButton.Text = "&Importar";
			importarButton.SetBounds(352, 366, 75, 24);
			importarButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			importarButton.Click += delegate { ImportaArquivo(); };
			fecharButton.Text = "&Fechar";
			fecharButton.SetBounds(436, 366, 75, 24);
			fecharButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			fecharButton.DialogResult = DialogResult.Cancel;

			Controls.AddRange(new Control[] { arquivoLabel, arquivoTextBox, procurarButton, camposListView, resultadoListBox, atualizarCheckBox, importarButton, fecharButton });
			AcceptButton = importarButton;
			CancelButton = fecharButton;
		}

		/// <summary>Função (leiaute) da importação.</summary>
		public string Funcao { get; set; }

		public Modulo Modulo { get; set; }

		/// <summary>Classe de importação (derivada de ImportacaoReflection) criada com os campos, o tipo do objeto e o do serviço.</summary>
		public Type ImportacaoType { get; set; }

		/// <summary>Janela do programa que abriu a importação.</summary>
		public Control Controle { get; set; }

		/// <summary>Algum registro foi gravado.</summary>
		public bool ImportouRegistros { get; private set; }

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
					throw new WKBizException("Abra uma empresa para importar.");
				return LeiauteImportacao.Le(RadarInstance.EmpresaAtual.Empresa, Modulo, Funcao);
			}
		}

		/// <summary>Os registros já cadastrados são atualizados pelos do arquivo (opção mostrada com DemonstrarAtualizarCadastro).</summary>
		public bool AtualizarCadastro
		{
			get { return atualizarCheckBox.Checked; }
			set { atualizarCheckBox.Checked = value; }
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			atualizarCheckBox.Visible = DemonstrarAtualizarCadastro;
			try
			{
				if (ImportacaoType == null)
					throw new WKBizException("A importação da função " + Funcao + " não está disponível.");
				foreach (CampoDisponivelReflection campo in Leiaute.Campos)
					camposListView.Items.Add(new ListViewItem(new[] { campo.Nome, String.IsNullOrEmpty(campo.BindingProperty) ? "(" + campo.Codigo + ")"
						: (String.IsNullOrEmpty(campo.Colecao) ? "" : campo.Colecao + ".") + campo.BindingProperty }));
			}
			catch (WKBizException ex)
			{
				resultadoListBox.Items.Add(ex.Message);
				importarButton.Enabled = false;
			}
		}

		/// <summary>Importa o arquivo pelo leiaute da função; devolve quantos registros foram gravados e mostra os erros.</summary>
		public int Importa(string arquivo)
		{
			LeiauteImportacao leiaute = Leiaute;
			if (ImportacaoType == null)
				throw new WKBizException("A importação da função " + Funcao + " não está disponível.");
			ImportacaoReflection importacao = (ImportacaoReflection)Activator.CreateInstance(ImportacaoType,
				new object[] { leiaute.Campos.Cast<CampoDisponivelReflection>().ToArray(), leiaute.TipoObjeto, leiaute.TipoBiz });
			WK.Radar.Importacao.RadarImportacaoReflection importacaoRadar = importacao as WK.Radar.Importacao.RadarImportacaoReflection;
			// As importações que só atualizam o cadastro já vêm com AtualizarCadastro; nas outras, vale a opção da janela.
			if (importacaoRadar != null && DemonstrarAtualizarCadastro)
				importacaoRadar.AtualizarCadastro = importacaoRadar.AtualizarCadastro || AtualizarCadastro;
			int gravados = importacao.Importa(arquivo, leiaute.Separador, leiaute.Cabecalho);
			if (gravados > 0)
				ImportouRegistros = true;
			// Com a chave do envio automático (a empresa envia automaticamente), os registros gravados entram no envio.
			TemEnvioAutomatico = ImportouRegistros && !String.IsNullOrEmpty(ChaveEnvio);

			resultadoListBox.Items.Clear();
			resultadoListBox.Items.Add(gravados + " registro(s) importado(s) de " + arquivo + ".");
			foreach (string erro in importacao.Erros)
				resultadoListBox.Items.Add(erro);
			return gravados;
		}

		/// <summary>Linhas do resultado da última importação.</summary>
		public string[] Resultado
		{
			get { return resultadoListBox.Items.Cast<object>().Select(i => i.ToString()).ToArray(); }
		}

		private void Procura()
		{
			using (OpenFileDialog dialogo = new OpenFileDialog())
			{
				dialogo.Filter = "Arquivos texto (*.txt;*.csv)|*.txt;*.csv|Todos os arquivos (*.*)|*.*";
				if (dialogo.ShowDialog(this) == DialogResult.OK)
					arquivoTextBox.Text = dialogo.FileName;
			}
		}

		private void ImportaArquivo()
		{
			if (arquivoTextBox.Text.Trim().Length == 0 || !System.IO.File.Exists(arquivoTextBox.Text.Trim()))
			{
				MessageBox.Show(this, "Informe um arquivo existente.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			Cursor = Cursors.WaitCursor;
			try
			{
				Importa(arquivoTextBox.Text.Trim());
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
