// Stand-in do framework WK: janela de exportação do Radar: escreve no arquivo texto os registros (os do filtro da
// tela) pela classe de exportação do programa (ExportacaoReflection).
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using WK.Importacao;

namespace WK.Radar.Windows
{
	public class RadarExportacaoForm : RadarLeiauteForm
	{
		public RadarExportacaoForm() : base("exportação", "&Exportar")
		{
		}

		/// <summary>Classe de exportação (derivada de ExportacaoReflection) criada com os campos, o tipo do objeto e o do serviço.</summary>
		public Type ExportacaoType { get; set; }

		/// <summary>Filtro dos registros exportados (IFiltroExportacao); null: todos.</summary>
		public object Filtro { get; set; }

		protected override Type TipoProcesso
		{
			get { return ExportacaoType; }
		}

		/// <summary>Escreve no arquivo os registros pelo leiaute da função (títulos na primeira linha, se o leiaute os tem);
		/// devolve quantos foram exportados.</summary>
		public int Exporta(string arquivo)
		{
			LeiauteImportacao leiaute = Leiaute;
			CampoDisponivelReflection[] campos = leiaute.Campos.Cast<CampoDisponivelReflection>().ToArray();
			ExportacaoReflection exportacao = (ExportacaoReflection)Activator.CreateInstance(TipoProcessoDisponivel,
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

		protected override FileDialog CriaDialogo()
		{
			return new SaveFileDialog();
		}

		protected override string ConfereArquivo(string arquivo)
		{
			return arquivo.Length == 0 ? "Informe o arquivo." : null;
		}

		protected override void Executa(string arquivo)
		{
			Exporta(arquivo);
		}
	}
}
