// Stand-in do framework WK: base dos serviços de dados da folha, com os serviços de cálculos, informações
// da folha, provisões e folhas em banco.
//
// Onde cada registro fica na pasta da empresa (RadarInstalacao.GetDiretorioDados), no armazém RADAR_DADOS:
//   calculos.xml          Calculo (id da sequência seq_calculos.xml)
//   folhas.xml            FolhaFuncionarioCollection: folhas calculadas (FolhaFuncionario com EventoCalculado
//                         e Totalizador) dos cálculos não ArquivoXml (Normal = BancoDados, Historico, Simulado)
//   fopaMMAA.xml          FolhaFuncionarioCollection das folhas dos cálculos ArquivoXml da competência MM/AA,
//                         uma por cálculo, com os atributos-chave TipoFolha e IdCalculo
//   foccMMAA.xml          o mesmo para as folhas rateadas por centro de custo (de qualquer cálculo)
//   folhainfo.xml         FolhaFuncionarioInfo (informações da folha); folhainfocc.xml: por centro de custo
//   provisoes.xml         ProvisaoFuncionario; provisoescc.xml: as partes por centro de custo
//   eventos.xml           Evento: tabela de eventos (natureza, regra, acumuladores)
//   funcionarios.xml, filiais.xml, departamentos.xml, centroscusto.xml: cadastros (WK.Radar.Data)
//   rais.xml              RaisFuncionario: remunerações declaradas na RAIS (um arquivo da RAIS como o que a
//                         consistência lê do caminho escolhido)
using System;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Data
{
	public abstract class FolhaFuncionarioDataServiceBase : MarshalByRefObject
	{
		private static readonly CalculoDataService dataServiceCalculo = new CalculoDataService();
		private static readonly FolhaFuncionarioInfoDataService dataServiceInfoFolha = new FolhaFuncionarioInfoDataService();
		private static readonly ProvisaoDataService dataServiceProvisao = new ProvisaoDataService();
		private static readonly ComposicaoValoresFolhaDataService dataServiceComposicaoValoresFolha = new ComposicaoValoresFolhaDataService();

		public static CalculoDataService DataServiceCalculo
		{
			get { return dataServiceCalculo; }
		}

		public static FolhaFuncionarioInfoDataService DataServiceInfoFolha
		{
			get { return dataServiceInfoFolha; }
		}

		public static ProvisaoDataService DataServiceProvisao
		{
			get { return dataServiceProvisao; }
		}

		/// <summary>Folhas dos cálculos guardados em banco (folhas.xml).</summary>
		public static ComposicaoValoresFolhaDataService DataServiceComposicaoValoresFolha
		{
			get { return dataServiceComposicaoValoresFolha; }
		}

		/// <summary>Arquivo das folhas da competência: fopaMMAA.xml, ou foccMMAA.xml para as rateadas por centro de custo.</summary>
		public static string NomeArquivoFolhas(AbreEmpresaResult empresa, Competencia competencia, bool centroCusto)
		{
			string ano = competencia.Ano.ToString();
			if (ano.Length > 2)
				ano = ano.Remove(0, ano.Length - 2);
			return String.Format("{0}{1}{2}{3}.xml", RadarInstalacao.GetDiretorioDados(Modulo.ControleFolhaPagamento, empresa.Empresa),
				centroCusto ? "focc" : "fopa", competencia.Mes.ToString("D2"), ano);
		}

		/// <summary>Dados de uma gravação de folhas: a empresa e o cálculo a que pertencem.</summary>
		[Serializable]
		public class FolhaFuncionarioUserData
		{
			public FolhaFuncionarioUserData(AbreEmpresaResult empresa, Calculo calculo)
			{
				Empresa = empresa;
				Calculo = calculo;
			}

			public AbreEmpresaResult Empresa { get; private set; }

			public Calculo Calculo { get; private set; }
		}
	}
}
