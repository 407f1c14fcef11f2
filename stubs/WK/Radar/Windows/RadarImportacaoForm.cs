// Stand-in do framework WK: janela de importação do Radar: importa o arquivo texto pela classe de importação do
// programa (ImportacaoReflection), com a opção de atualizar os registros já cadastrados.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WK.Importacao;
using WK.Radar.Data;

namespace WK.Radar.Windows
{
	public class RadarImportacaoForm : RadarLeiauteForm
	{
		/// <summary>Mostra a opção de atualizar os registros já cadastrados.</summary>
		public bool DemonstrarAtualizarCadastro { get; set; }

		/// <summary>Importa no servidor; aqui a importação é sempre feita pelo próprio programa.</summary>
		public bool ExecutarImportacaoRemota { get; set; }

		/// <summary>Chave do envio automático ao eSocial dos registros importados.</summary>
		public string ChaveEnvio { get; set; }

		/// <summary>Algum registro importado tem envio automático ao eSocial.</summary>
		public bool TemEnvioAutomatico { get; set; }

		private readonly CheckBox atualizarCheckBox = new CheckBox();

		public RadarImportacaoForm() : base("importação", "&Importar")
		{
			atualizarCheckBox.Text = "&Atualizar os registros já cadastrados";
			atualizarCheckBox.SetBounds(8, 368, 300, 20);
			atualizarCheckBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			atualizarCheckBox.Visible = false;
			Controls.Add(atualizarCheckBox);
		}

		/// <summary>Classe de importação (derivada de ImportacaoReflection) criada com os campos, o tipo do objeto e o do serviço.</summary>
		public Type ImportacaoType { get; set; }

		/// <summary>Algum registro foi gravado.</summary>
		public bool ImportouRegistros { get; private set; }

		/// <summary>Os registros já cadastrados são atualizados pelos do arquivo (opção mostrada com DemonstrarAtualizarCadastro).</summary>
		public bool AtualizarCadastro
		{
			get { return atualizarCheckBox.Checked; }
			set { atualizarCheckBox.Checked = value; }
		}

		protected override Type TipoProcesso
		{
			get { return ImportacaoType; }
		}

		protected override void OnLoad(EventArgs e)
		{
			atualizarCheckBox.Visible = DemonstrarAtualizarCadastro;
			base.OnLoad(e);
		}

		protected override string DescreveCampo(CampoDisponivelReflection campo)
		{
			return (String.IsNullOrEmpty(campo.Colecao) ? "" : campo.Colecao + ".") + campo.BindingProperty;
		}

		/// <summary>Importa o arquivo pelo leiaute da função; devolve quantos registros foram gravados e mostra os erros.</summary>
		public int Importa(string arquivo)
		{
			LeiauteImportacao leiaute = Leiaute;
			ImportacaoReflection importacao = (ImportacaoReflection)Activator.CreateInstance(TipoProcessoDisponivel,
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

		protected override FileDialog CriaDialogo()
		{
			return new OpenFileDialog();
		}

		protected override string ConfereArquivo(string arquivo)
		{
			return arquivo.Length == 0 || !System.IO.File.Exists(arquivo) ? "Informe um arquivo existente." : null;
		}

		protected override void Executa(string arquivo)
		{
			Importa(arquivo);
		}
	}
}
