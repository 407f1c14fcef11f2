// Stand-in do framework WK: janela de exportação do Radar. Mostra o leiaute da função (colunas do arquivo), pede o
// arquivo texto e escreve nele os registros (os do filtro da tela) pela classe de exportação do programa
// (ExportacaoReflection), mostrando o resultado.
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using WK.Importacao;

namespace WK.Radar.Windows
{
	public class RadarExportacaoForm : Form
	{
		private readonly TextBox arquivoTextBox = new TextBox();
		private readonly Button procurarButton = new Button();
		private readonly ListView camposListView = new ListView();
		private readonly ListBox resultadoListBox = new ListBox();
		private readonly Button exportarButton = new Button();
		private readonly Button fecharButton = new Button();

		public RadarExportacaoForm()
		{
			Text = "Exportação";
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

			exportarButton.Text = "&Exportar";
			exportarButton.SetBounds(352, 366, 75, 24);
			exportarButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			exportarButton.Click += delegate { ExportaArquivo(); };
			fecharButton.Text = "&Fechar";
			fecharButton.SetBounds(436, 366, 75, 24);
			fecharButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			fecharButton.DialogResult = DialogResult.Cancel;

			Controls.AddRange(new Control[] { arquivoLabel, arquivoTextBox, procurarButton, camposListView, resultadoListBox, exportarButton, fecharButton });
			AcceptButton = exportarButton;
			CancelButton = fecharButton;
		}

		public Modulo Modulo { get; set; }

		/// <summary>Função (leiaute) da exportação.</summary>
		public string Funcao { get; set; }

		/// <summary>Classe de exportação (derivada de ExportacaoReflection) criada com os campos, o tipo do objeto e o do serviço.</summary>
		public Type ExportacaoType { get; set; }

		/// <summary>Módulo cujos campos o leiaute oferece.</summary>
		public string ModuloFiltroCampos { get; set; }

		/// <summary>Filtro dos registros exportados (IFiltroExportacao); null: todos.</summary>
		public object Filtro { get; set; }

		/// <summary>Janela do programa que abriu a exportação.</summary>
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
					throw new WKBizException("Abra uma empresa para exportar.");
				return LeiauteImportacao.Le(RadarInstance.EmpresaAtual.Empresa, Modulo, Funcao);
			}
		}

		/// <summary>Linhas do resultado da última exportação.</summary>
		public string[] Resultado
		{
			get { return resultadoListBox.Items.Cast<object>().Select(i => i.ToString()).ToArray(); }
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			try
			{
				if (ExportacaoType == null)
					throw new WKBizException("A exportação da função " + Funcao + " não está disponível.");
				foreach (CampoDisponivelReflection campo in Leiaute.Campos)
					camposListView.Items.Add(new ListViewItem(new[] { campo.Nome, String.IsNullOrEmpty(campo.BindingProperty) ? "(" + campo.Codigo + ")" : campo.BindingProperty }));
			}
			catch (WKBizException ex)
			{
				resultadoListBox.Items.Add(ex.Message);
				exportarButton.Enabled = false;
			}
		}

		/// <summary>Escreve no arquivo os registros pelo leiaute da função (títulos na primeira linha, se o leiaute os tem);
		/// devolve quantos foram exportados.</summary>
		public int Exporta(string arquivo)
		{
			LeiauteImportacao leiaute = Leiaute;
			if (ExportacaoType == null)
				throw new WKBizException("A exportação da função " + Funcao + " não está disponível.");
			CampoDisponivelReflection[] campos = leiaute.Campos.Cast<CampoDisponivelReflection>().ToArray();
			ExportacaoReflection exportacao = (ExportacaoReflection)Activator.CreateInstance(ExportacaoType,
				new object[] { campos, leiaute.TipoObjeto, leiaute.TipoBiz });
			exportacao.Filtro = Filtro as IFiltroExportacao;
			int quantidade;
			using (StreamWriter writer = new StreamWriter(arquivo, false, new UTF8Encoding(false)))
			{
				if (leiaute.Cabecalho)
					writer.WriteLine(String.Join(leiaute.Separador, campos.Select(c => c.Nome)));
				quantidade = exportacao.Exporta(writer, leiaute.Separador);
			}
			resultadoListBox.Items.Clear();
			resultadoListBox.Items.Add(quantidade + " registro(s) exportado(s) para " + arquivo + ".");
			return quantidade;
		}

		private void Procura()
		{
			using (SaveFileDialog dialogo = new SaveFileDialog())
			{
				dialogo.Filter = "Arquivos texto (*.txt;*.csv)|*.txt;*.csv|Todos os arquivos (*.*)|*.*";
				if (dialogo.ShowDialog(this) == DialogResult.OK)
					arquivoTextBox.Text = dialogo.FileName;
			}
		}

		private void ExportaArquivo()
		{
			if (arquivoTextBox.Text.Trim().Length == 0)
			{
				MessageBox.Show(this, "Informe o arquivo.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			Cursor = Cursors.WaitCursor;
			try
			{
				Exporta(arquivoTextBox.Text.Trim());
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
