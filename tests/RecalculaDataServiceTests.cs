// Programa 5: os quatro processos do RecalculaDataService sobre um armazém temporário, com folhas
// gravadas pelos serviços de dados, e as regras em que eles se apoiam.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using FPRecalculaAcumuladores;
using WK.Enumeracoes;
using WK.Radar;
using WK.Radar.Data;
using WK.Radar.Folha.Data;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using Xunit;

namespace Radar.Tests
{
	/// <summary>
	/// Tests in one xUnit collection run one at a time, which these need because the constructor
	/// sets the process-wide RADAR_DADOS variable and opens a company through the static
	/// RadarInstance.
	/// </summary>
	[Collection("Radar")]
	public class RecalculaDataServiceTests : IDisposable
	{
		/// <summary>
		/// Evento puts this namespace before the rule name and ", WK.Radar.Folha.Regras" after it,
		/// giving an assembly-qualified type name such as "WK.Radar.Folha.Regras.RegraSalario,
		/// WK.Radar.Folha.Regras".
		/// </summary>
		private const string RegraNs = "WK.Radar.Folha.Regras.";
		private readonly string pasta;
		private readonly AbreEmpresaResult empresa;
		/// <summary>
		/// Every process call passes marco as both the start and the end of its range, so each test
		/// covers only March 2026; Folha sets the same competence on its own.
		/// </summary>
		private readonly Competencia marco = new Competencia(3, 2026);
		private readonly WaitForm waitForm = new WaitForm();
		private readonly RecalculaDataService service = new RecalculaDataService();

		public RecalculaDataServiceTests()
		{
			// xUnit builds a new instance for each test, so each test gets its own folder, named
			// with a GUID in "N" format (32 hex digits, no dashes).
			pasta = Path.Combine(Path.GetTempPath(), "radar-p5-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(pasta);
			// This is set before the company list is written and the company is opened, and the
			// assertions expect the company's files under this folder, in pasta/0001.
			Environment.SetEnvironmentVariable("RADAR_DADOS", pasta);
			// The company list holds a single company, code "0001", which is the code AbreEmpresa
			// opens next.
			using (StreamWriter w = new StreamWriter(Path.Combine(pasta, "empresas.xml")))
				new XmlSerializer(typeof(List<DadosEmpresa>)).Serialize(w, new List<DadosEmpresa> { new DadosEmpresa { Codigo = "0001", Nome = "Teste" } });
			empresa = RadarInstance.AbreEmpresa("0001");

			// Events are keyed by (table, id). (1,1) salary adds to INSS and FGTS, and (1,2)
			// absences subtracts from both. (2,1) shares id 1 with salary but sits in another
			// table and has no accumulators. (1,3) adds to IRRF13Salario, and (1,4), the 13th
			// differences, has no accumulators.
			RadarDados.Grava(empresa.Empresa, "eventos", new[]
			{
				Evento(1, 1, TipoEvento.Provento, "RegraSalario", TipoAcumulador.INSS, TipoOperacao.Soma, TipoAcumulador.FGTS, TipoOperacao.Soma),
				Evento(1, 2, TipoEvento.Desconto, "RegraFaltas", TipoAcumulador.INSS, TipoOperacao.Subtrai, TipoAcumulador.FGTS, TipoOperacao.Subtrai),
				Evento(2, 1, TipoEvento.Desconto, "RegraINSS"),
				Evento(1, 3, TipoEvento.Provento, "RegraDecimoTerceiro", TipoAcumulador.IRRF13Salario, TipoOperacao.Soma),
				Evento(1, 4, TipoEvento.Desconto, "RegraIRRF13SalarioDiferencas"),
			});
			// Employee 1, category 1, is split 60/40 between cost centres 1 and 2. Employee 2,
			// category 11, has no split and is the case used by the FGTS test.
			RadarDados.Grava(empresa.Empresa, "funcionarios", new[]
			{
				Funcionario(1, 1, new RateioCentroCusto(1, 60), new RateioCentroCusto(2, 40)),
				Funcionario(2, 11),
			});
		}

		/// <summary>
		/// The company is closed before its folder is deleted, and the recursive delete removes
		/// every file the test wrote.
		/// </summary>
		public void Dispose()
		{
			RadarInstance.FechaEmpresa();
			waitForm.Dispose();
			Directory.Delete(pasta, true);
		}

		/// <summary>
		/// Accumulators come as flat (TipoAcumulador, TipoOperacao) pairs. An odd count throws
		/// IndexOutOfRangeException at i + 1, and a value of the wrong type throws
		/// InvalidCastException. Codigo is set equal to Id.
		/// </summary>
		private static Evento Evento(uint tabela, uint id, TipoEvento tipo, string regra, params object[] acumuladores)
		{
			Evento evento = new Evento { IdTabelaEventos = tabela, Id = id, Codigo = id, Tipo = tipo, Regra = RegraNs + regra + ", WK.Radar.Folha.Regras" };
			for (int i = 0; i < acumuladores.Length; i += 2)
				evento.Acumuladores.Add(new Acumulador((TipoAcumulador)acumuladores[i], (TipoOperacao)acumuladores[i + 1]));
			return evento;
		}

		private static Funcionario Funcionario(uint id, int categoria, params RateioCentroCusto[] rateio)
		{
			// The employee's own cost centre is 3; the split tests expect only centres 1 and 2 in
			// the results.
			Funcionario f = new Funcionario { Id = id, Codigo = id, Nome = "Nome" + id, IdCentroCusto = 3 };
			f.InformacaoFolha = new FuncionarioFolhaInformacaoAdicional { CodigoCategoria = categoria };
			f.InformacaoFolha.RateioCentroCusto.AddRange(rateio);
			return f;
		}

		private static FolhaFuncionario Folha(uint idFuncionario, params EventoCalculado[] eventos)
		{
			FolhaFuncionario folha = new FolhaFuncionario { IdFuncionario = idFuncionario, Competencia = new Competencia(3, 2026) };
			folha.EventosCalculados.AddRange(eventos);
			return folha;
		}

		private static EventoCalculado Ev(uint tabela, uint id, decimal valor)
		{
			// Table and id must match a (table, id) pair recorded by Evento for the rule lookups
			// to resolve.
			return new EventoCalculado(tabela, id, 0, valor);
		}

		/// <summary>Grava um cálculo de março/2026 com as folhas dadas, pelos serviços de dados.</summary>
		private Calculo GravaCalculo(TipoFolhaGerada gerada, params FolhaFuncionario[] folhas)
		{
			// Grava takes calculo by ref, and the sheets take calculo.Id only after this call.
			Calculo calculo = new Calculo { TipoFolha = TipoFolha.Mensal, TipoFolhaGerada = gerada, Competencia = marco };
			FolhaFuncionarioDataServiceBase.DataServiceCalculo.Grava(empresa, ref calculo);
			foreach (FolhaFuncionario folha in folhas)
				folha.IdCalculo = calculo.Id;
			new FolhaFuncionarioDataService().Grava(empresa, calculo, new FolhaFuncionarioCollection(folhas));
			return calculo;
		}

		private Totalizador Total(Calculo calculo, uint idFuncionario, TipoAcumulador tipo)
		{
			// The sheets are read back from storage, so the assertions check persisted values.
			// Single throws if the employee or the accumulator is missing or duplicated.
			FolhaFuncionarioCollection folhas = new FolhaFuncionarioDataService().Le(empresa, calculo);
			return folhas.GetFolhas().Single(f => f.IdFuncionario == idFuncionario).GetTotalizadores().Single(t => t.TipoAcumulador == tipo);
		}

		[Fact]
		public void RecalculaAcumuladores_GravaOsAcumuladoresNoArquivoDaCompetencia()
		{
			// Salary 3000 minus absences 100 gives the 2900 expected for both INSS and FGTS.
			Calculo calculo = GravaCalculo(TipoFolhaGerada.ArquivoXml, Folha(1, Ev(1, 1, 3000m), Ev(1, 2, 100m)));

			service.RecalculaAcumuladores(empresa, marco, marco, new[] { TipoAcumulador.INSS, TipoAcumulador.FGTS }, waitForm);

			// The file name carries month 03 and two-digit year 26 from marco.
			Assert.True(File.Exists(Path.Combine(pasta, "0001", "fopa0326.xml")));
			Assert.Equal(2900m, Total(calculo, 1, TipoAcumulador.INSS).ValorAcumulado);
			Assert.Equal(2900m, Total(calculo, 1, TipoAcumulador.FGTS).ValorAcumulado);
		}

		[Fact]
		public void RecalculaFolhaInfo_GravaInformacoesETotaisDaFolha()
		{
			Calculo calculo = GravaCalculo(TipoFolhaGerada.ArquivoXml, Folha(1, Ev(1, 1, 3000m), Ev(1, 2, 100m)));

			service.RecalculaFolhaInfo(empresa, marco, marco, TipoFolha.Todas, waitForm);

			FolhaFuncionarioInfo[] infos = FolhaFuncionarioDataServiceBase.DataServiceInfoFolha.Busca(empresa, calculo.Id, false);
			// Salary and absences each get their own entry. The totals count only events whose
			// type is Provento (3000) or Desconto (100).
			Assert.Equal(3000m, infos.Single(i => i.TipoInformacao == TipoInformacaoFolha.Salario).GetValor(TipoValorInformacaoFolha.Valor));
			Assert.Equal(100m, infos.Single(i => i.TipoInformacao == TipoInformacaoFolha.Faltas).GetValor(TipoValorInformacaoFolha.Valor));
			FolhaFuncionarioInfo totais = infos.Single(i => i.TipoInformacao == TipoInformacaoFolha.TotaisFolha);
			Assert.Equal(3000m, totais.GetValor(TipoValorInformacaoFolha.TotalProventos));
			Assert.Equal(100m, totais.GetValor(TipoValorInformacaoFolha.TotalDescontos));
		}

		[Fact]
		public void RecalculaCentroCusto_GravaAsFolhasRateadas()
		{
			// 60% of 3000.01 is 1800.006, which rounds to 1800.01. The last part takes the rest:
			// 3000.01 − 1800.01 = 1200.00.
			Calculo calculo = GravaCalculo(TipoFolhaGerada.ArquivoXml, Folha(1, Ev(1, 1, 3000.01m)));

			service.RecalculaCentroCusto(empresa, marco, marco, new[] { TipoInformacao.Folha }, waitForm);

			// As partes rateadas (60% / 40%, o resto do arredondamento na última), não a folha inteira.
			FolhaFuncionario[] partes = new FolhaFuncionarioDataService().LeCentroCusto(empresa, calculo).GetFolhas();
			// The parts come in cost-centre order 1, 2, and the employee's own centre 3 is absent.
			Assert.Equal(new uint[] { 1, 2 }, partes.Select(p => p.IdCentroCusto));
			Assert.Equal(new[] { 1800.01m, 1200.00m }, partes.Select(p => p.EventosCalculados.Single().ValorCalculado));
		}

		[Fact]
		public void ConsisteValoresRais_LeOArquivoEscolhidoEEscreveAsDiferencasAoLado()
		{
			// The RAIS file lists only employee 1, with 2900 for March. Employee 2 exists only on
			// the sheet.
			GravaCalculo(TipoFolhaGerada.BancoDados, Folha(1, Ev(1, 1, 3000m), Ev(1, 2, 100m)), Folha(2, Ev(1, 1, 5000m)));
			RaisFuncionario rais = new RaisFuncionario { Ano = 2026, IdFuncionario = 1 };
			rais.Remuneracoes.Add(new RaisRemuneracao { Mes = 3, Valor = 2900m });
			string caminho = Path.Combine(pasta, "rais", "rais2026.xml");
			Directory.CreateDirectory(Path.GetDirectoryName(caminho));
			using (StreamWriter w = new StreamWriter(caminho))
				new XmlSerializer(typeof(List<RaisFuncionario>)).Serialize(w, new List<RaisFuncionario> { rais });

			// The chosen file is read, and raisdif.txt is written in the same folder.
			service.ConsisteValoresRais(new Rais { Ano = 2026 }, new[] { empresa }, caminho, waitForm);

			string[] linhas = File.ReadAllLines(Path.Combine(pasta, "rais", "raisdif.txt"));
			// The first line is not checked, and each of the other two lines covers one employee.
			Assert.Equal(3, linhas.Length);
			// The difference is RAIS minus sheet, 2900 − 3000 = −100. The sheet figure is the 3000
			// salary, not net of the absence. Values use comma-decimal formatting.
			Assert.Contains("Funcionário 1 Nome1; Mês 03; RAIS 2.900,00; Folha 3.000,00; Diferença -100,00", linhas[1]);
			// An employee missing from the RAIS file is reported with RAIS 0,00.
			Assert.Contains("Funcionário 2 Nome2; Mês 03; RAIS 0,00; Folha 5.000,00", linhas[2]);
			Assert.Equal("Consistência da RAIS concluída.", waitForm.Description);
		}

		[Fact]
		public void Acumulador_SubtracaoNaoFicaNegativa()
		{
			// A falta vem antes do salário: o acumulado não fica negativo, e o salário soma a partir de zero.
			Calculo calculo = GravaCalculo(TipoFolhaGerada.BancoDados, Folha(1, Ev(1, 2, 100m), Ev(1, 1, 3000m)));

			service.RecalculaAcumuladores(empresa, marco, marco, new[] { TipoAcumulador.INSS }, waitForm);

			Assert.Equal(3000m, Total(calculo, 1, TipoAcumulador.INSS).ValorAcumulado);
		}

		[Fact]
		public void Acumulador_Categoria11NaoRecebeFGTS()
		{
			// Category 11 still accumulates INSS (5000) but gets no FGTS.
			Calculo calculo = GravaCalculo(TipoFolhaGerada.BancoDados, Folha(2, Ev(1, 1, 5000m)));

			service.RecalculaAcumuladores(empresa, marco, marco, new[] { TipoAcumulador.INSS, TipoAcumulador.FGTS }, waitForm);

			Assert.Equal(5000m, Total(calculo, 2, TipoAcumulador.INSS).ValorAcumulado);
			Assert.Equal(0m, Total(calculo, 2, TipoAcumulador.FGTS).ValorAcumulado);
		}

		[Fact]
		public void Acumulador_DiferencasDo13NaoSomamDeNovoACadaRecalculo()
		{
			// O IRRF do 13º calculado (70) já traz a diferença de 20.
			FolhaFuncionario folha = Folha(1, Ev(1, 3, 1000m), Ev(1, 4, 20m));
			// The stored 70 already includes the 20 difference, so running twice must leave 70,
			// neither 90 nor 110.
			folha.AdicionaTotalizador(new Totalizador(TipoAcumulador.IRRF13Salario) { Competencia = marco, IdFuncionario = 1, ValorBase = 1000m, ValorAcumulado = 1000m, ValorCalculado = 70m });
			Calculo calculo = GravaCalculo(TipoFolhaGerada.ArquivoXml, folha);

			service.RecalculaAcumuladores(empresa, marco, marco, new[] { TipoAcumulador.IRRF13Salario }, waitForm);
			service.RecalculaAcumuladores(empresa, marco, marco, new[] { TipoAcumulador.IRRF13Salario }, waitForm);

			Assert.Equal(70m, Total(calculo, 1, TipoAcumulador.IRRF13Salario).ValorCalculado);
		}

		[Fact]
		public void RecalculaCentroCusto_FolhaEProvisaoNoMesmoProcesso()
		{
			Calculo calculo = GravaCalculo(TipoFolhaGerada.ArquivoXml, Folha(1, Ev(1, 1, 3000m)));
			ProvisaoFuncionario provisao = new ProvisaoFuncionario { IdCalculo = calculo.Id, IdFuncionario = 1, Competencia = marco };
			// The vacation provision is 250.01. At 60% that is 150.006, rounding to 150.01, and
			// the last part takes 250.01 − 150.01 = 100.00. The assertion reads the saldo values
			// of the split parts.
			provisao[TipoProvisao.Ferias].ValoresMesAtual.ValorProvisao.Vlr = 250.01m;
			ProvisaoCollection provisoes = new ProvisaoCollection(new[] { provisao });
			FolhaFuncionarioDataServiceBase.DataServiceProvisao.Grava(empresa, ref provisoes, null);

			service.RecalculaCentroCusto(empresa, marco, marco, new[] { TipoInformacao.Folha, TipoInformacao.Provisao }, waitForm);

			ProvisaoFuncionario[] partes = FolhaFuncionarioDataServiceBase.DataServiceProvisao.BuscaCentroCusto(empresa, calculo);
			Assert.Equal(new[] { 150.01m, 100.00m }, partes.Select(p => p[TipoProvisao.Ferias].ValoresSaldoAtual.ValorProvisao.Vlr));
			// Asking for both Folha and Provisao in one call splits the sheet too, giving two
			// parts.
			Assert.Equal(2, new FolhaFuncionarioDataService().LeCentroCusto(empresa, calculo).Count);
		}

		[Fact]
		public void RecalculaFolhaInfo_EventosDeTabelasDiferentesNaoSeConfundem()
		{
			// (tabela 1, evento 2) e (tabela 2, evento 1) têm regras diferentes.
			Calculo calculo = GravaCalculo(TipoFolhaGerada.ArquivoXml, Folha(1, Ev(1, 2, 100m), Ev(2, 1, 270m)));

			// TipoFolha.Mensal here and TipoFolha.Todas in the other info test both pick up the
			// monthly calculation.
			service.RecalculaFolhaInfo(empresa, marco, marco, TipoFolha.Mensal, waitForm);

			FolhaFuncionarioInfo[] infos = FolhaFuncionarioDataServiceBase.DataServiceInfoFolha.Busca(empresa, calculo.Id, false);
			Assert.Equal(100m, infos.Single(i => i.TipoInformacao == TipoInformacaoFolha.Faltas).GetValor(TipoValorInformacaoFolha.Valor));
			Assert.Equal(270m, infos.Single(i => i.TipoInformacao == TipoInformacaoFolha.INSS).GetValor(TipoValorInformacaoFolha.Valor));
		}
	}
}
