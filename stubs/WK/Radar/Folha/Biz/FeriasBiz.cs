// Stand-in do framework WK: regras e gravação das férias (períodos aquisitivos, situação, cálculos de férias
// individuais e coletivas) no armazém. A folha de férias é calculada do salário do funcionário: salário / 30 x dias
// de gozo mais um terço, o abono pecuniário do mesmo modo e, se pedido, o adiantamento de metade do 13º salário.
using System;
using System.Collections.Generic;
using System.Linq;
using WK.Importacao;
using WK.Radar.Data;
using WK.Radar.Folha.Data;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;
using WK.Remoting;

namespace WK.Radar.Folha.Biz
{
	public class FeriasBiz : FolhaBaseBiz, ISupportImportacao
	{
		public const string ArquivoFerias = "ferias";
		public const string ArquivoFeriasColetivas = "feriasColetivas";
		public const string ArquivoAfastamentos = "afastamentos";
		public const string ArquivoLicencasRemuneradas = "licencasRemuneradasFerias";

		/// <summary>Regras dos eventos da folha de férias, procurados pelo nome da classe da regra na tabela de eventos da empresa.</summary>
		public const string RegraFerias = "RegraFerias";
		public const string RegraTercoFerias = "RegraTercoFerias";
		public const string RegraAbono = "RegraAbonoPecuniario";
		public const string RegraTercoAbono = "RegraTercoAbonoPecuniario";
		public const string RegraAdiantamento13 = "RegraAdiantamento13Ferias";

		private static readonly CalculoDataService dataServiceCalculo = new CalculoDataService();
		private static readonly FolhaFuncionarioDataService dataServiceFolhas = new FolhaFuncionarioDataService();
		private static readonly FuncionarioDataService dataServiceFuncionario = new FuncionarioDataService();
		private static readonly EventoDataService dataServiceEvento = new EventoDataService();

		public FeriasBiz() : this(RadarInstance.EmpresaAtual)
		{
		}

		public FeriasBiz(AbreEmpresaResult empresa) : base(empresa)
		{
		}

		private string Codigo
		{
			get
			{
				if (Empresa == null)
					throw new WKBizException("Nenhuma empresa aberta.");
				return Empresa.Empresa;
			}
		}

		#region Períodos aquisitivos

		/// <summary>
		/// Períodos aquisitivos do funcionário, do início do período aquisitivo (ou da admissão) até hoje (ou a
		/// demissão): os gravados e, para os anos ainda sem registro, períodos novos (Id 0). Cada um com a sua situação.
		/// </summary>
		public Ferias[] Busca(uint idFuncionario)
		{
			Funcionario funcionario = dataServiceFuncionario.Le(Empresa, idFuncionario);
			if (funcionario == null)
				return new Ferias[0];

			List<Ferias> periodos = RadarDados.Le<Ferias>(Codigo, ArquivoFerias).Where(f => f.IdFuncionario == idFuncionario).ToList();

			DateTime inicio = InicioPeriodoAquisitivo(funcionario);
			DateTime limite = funcionario.EstaDemitido() ? funcionario.DataDemissao : DateTime.Today;
			if (inicio != DateTime.MinValue)
			{
				for (DateTime ini = inicio; ini <= limite; ini = ini.AddYears(1))
				{
					if (periodos.Any(f => f.InicioAquisicao.Date == ini.Date))
						continue;
					Ferias novo = new Ferias();
					novo.IdFuncionario = idFuncionario;
					novo.InicioAquisicao = ini;
					novo.TerminoAquisicao = ini.AddYears(1).AddDays(-1);
					novo.InicioConcessao = novo.TerminoAquisicao.AddDays(1);
					novo.TerminoConcessao = novo.InicioConcessao.AddYears(1).AddDays(-1);
					periodos.Add(novo);
				}
			}

			List<HistoricoAfastamento> afastamentos = RadarDados.Le<HistoricoAfastamento>(Codigo, ArquivoAfastamentos)
				.Where(a => a.IdFuncionario == idFuncionario).ToList();
			foreach (Ferias ferias in periodos)
			{
				ferias.HistoricosAfastamentos = afastamentos.Where(a => a.DiasNoPeriodo(ferias.InicioAquisicao, ferias.TerminoAquisicao) > 0).ToList();
				ferias.SituacaoFerias = CalculaSituacao(funcionario, ferias);
			}
			return periodos.OrderBy(f => f.InicioAquisicao).ToArray();
		}

		private static DateTime InicioPeriodoAquisitivo(Funcionario funcionario)
		{
			FuncionarioFolhaInformacaoAdicional info = funcionario.GetInformacaoAdicional(Modulo.Folha) as FuncionarioFolhaInformacaoAdicional;
			if (info != null && info.InicioPeriodoAquisitivoFerias != DateTime.MinValue)
				return info.InicioPeriodoAquisitivoFerias;
			return funcionario.DataAdmissao;
		}

		public SituacaoFerias GetSituacaoFerias(Funcionario funcionario, Ferias ferias)
		{
			if (funcionario == null)
				funcionario = dataServiceFuncionario.Le(Empresa, ferias.IdFuncionario);
			return CalculaSituacao(funcionario, ferias);
		}

		/// <summary>
		/// Situação do período: avos (meses de 15 dias ou mais), direito pelas faltas (CLT art. 130: até 5 faltas 30 dias,
		/// até 14 24, até 23 18, até 32 12, além disso nenhum; mais de 180 dias de afastamento, nenhum), proporcional aos
		/// avos; gozados (lançados à mão mais os cálculos), abono e saldo.
		/// </summary>
		private static SituacaoFerias CalculaSituacao(Funcionario funcionario, Ferias ferias)
		{
			SituacaoFerias anterior = ferias.SituacaoFerias ?? new SituacaoFerias();
			SituacaoFerias s = new SituacaoFerias();

			DateTime fim = ferias.TerminoAquisicao;
			if (funcionario != null && funcionario.EstaDemitido() && funcionario.DataDemissao < fim)
				fim = funcionario.DataDemissao;
			if (DateTime.Today < fim)
				fim = DateTime.Today;
			s.AvosFerias = Avos(ferias.InicioAquisicao, fim);

			s.NumeroDiasFalta = anterior.NumeroDiasFalta;
			s.TotalDiasAfastamentos = ferias.HistoricosAfastamentos.Sum(a => a.DiasNoPeriodo(ferias.InicioAquisicao, ferias.TerminoAquisicao));

			decimal direitoIntegral;
			if (s.NumeroDiasFalta <= 5) direitoIntegral = 30;
			else if (s.NumeroDiasFalta <= 14) direitoIntegral = 24;
			else if (s.NumeroDiasFalta <= 23) direitoIntegral = 18;
			else if (s.NumeroDiasFalta <= 32) direitoIntegral = 12;
			else direitoIntegral = 0;
			if (s.TotalDiasAfastamentos > 180)
				direitoIntegral = 0;
			s.NumeroDiasDireito = Math.Round(direitoIntegral * s.AvosFerias / 12, 2);

			s.NumeroDiasGozados = ferias.NumeroDiasBaixaComposicao + ferias.CalculosFerias.Sum(c => c.DiasGozo);
			s.NumeroDiasAbono = ferias.CalculosFerias.Sum(c => c.DiasAbonoPecuniario);
			s.NumeroDiasSaldo = Math.Max(0, s.NumeroDiasDireito - s.NumeroDiasGozados - s.NumeroDiasAbono);

			DateTime hoje = DateTime.Today;
			if (!ferias.TemCalculosFerias && ferias.NumeroDiasBaixaComposicao == 0)
				s.TipoSituacaoFerias = TipoSituacaoFerias.NaoIniciada;
			else if (ferias.CalculosFerias.Any(c => c.DataInicio != DateTime.MinValue && c.DataInicio <= hoje && hoje <= c.DataTermino))
				s.TipoSituacaoFerias = TipoSituacaoFerias.GozandoFerias;
			else if (s.NumeroDiasSaldo > 0)
				s.TipoSituacaoFerias = TipoSituacaoFerias.FeriasCalculadasParcialmente;
			else if (ferias.CalculosFerias.All(c => c.DataInicio == DateTime.MinValue || c.DataTermino < hoje))
				s.TipoSituacaoFerias = TipoSituacaoFerias.FeriasGozadas;
			else
				s.TipoSituacaoFerias = TipoSituacaoFerias.FeriasCalculadasTotalmente;
			return s;
		}

		/// <summary>Meses inteiros de <paramref name="inicio"/> a <paramref name="fim"/>, contando a fração de 15 dias ou mais; no máximo 12.</summary>
		public static decimal Avos(DateTime inicio, DateTime fim)
		{
			if (fim < inicio)
				return 0;
			int meses = 0;
			DateTime mes = inicio;
			while (mes.AddMonths(1).AddDays(-1) <= fim && meses < 12)
			{
				meses++;
				mes = inicio.AddMonths(meses);
			}
			if (meses < 12 && (fim - mes).Days + 1 >= 15)
				meses++;
			return meses;
		}

		public bool SaoFeriasCalculadas(FuncionarioSimplificado funcionario, Ferias ferias)
		{
			return ferias.CalculosFerias.Any(c => c.IdCalculo != 0);
		}

		/// <summary>Há cálculo de férias gravado do funcionário que começa depois do dado (neste ou noutro período)?</summary>
		public bool ExisteCalculoPosterior(Ferias ferias, CalculoFerias calculo)
		{
			DateTime inicio = InicioCalculo(calculo);
			foreach (Ferias gravada in RadarDados.Le<Ferias>(Codigo, ArquivoFerias).Where(f => f.IdFuncionario == ferias.IdFuncionario))
				foreach (CalculoFerias outro in gravada.CalculosFerias)
				{
					if (outro.IdCalculo == 0 || (gravada.Id == ferias.Id && outro.Indice == calculo.Indice))
						continue;
					if (InicioCalculo(outro) > inicio)
						return true;
				}
			return false;
		}

		private static DateTime InicioCalculo(DefinicaoPeriodoFerias periodo)
		{
			return periodo.DataInicio != DateTime.MinValue ? periodo.DataInicio : periodo.DataInicioAbonoPecuniario;
		}

		/// <summary>Dias de licença remunerada da convenção do sindicato do funcionário entre <paramref name="inicio"/> e <paramref name="termino"/>.</summary>
		public DiversosLicencaRemuneradaFerias[] GetClausulasLicencaRemuneradaFeriasNoPeriodo(uint idFuncionario, DateTime inicio, DateTime termino)
		{
			Funcionario funcionario = dataServiceFuncionario.Le(Empresa, idFuncionario);
			FuncionarioFolhaInformacaoAdicional info = funcionario == null ? null : funcionario.GetInformacaoAdicional(Modulo.Folha) as FuncionarioFolhaInformacaoAdicional;
			if (info == null || info.IdSindicato == 0 || inicio == DateTime.MinValue)
				return new DiversosLicencaRemuneradaFerias[0];
			return RadarDados.Le<DiversosLicencaRemuneradaFerias>(Codigo, ArquivoLicencasRemuneradas)
				.Where(l => l.IdSindicato == info.IdSindicato && l.DataLicencaRemuneradaFerias.Date >= inicio.Date && l.DataLicencaRemuneradaFerias.Date <= termino.Date)
				.OrderBy(l => l.DataLicencaRemuneradaFerias).ToArray();
		}

		#endregion

		#region Férias individuais

		/// <summary>
		/// Grava o período aquisitivo e calcula a folha de cada cálculo de férias ainda sem cálculo (novo ou alterado);
		/// os cálculos removidos ou substituídos têm a sua folha excluída. Um resultado por cálculo feito.
		/// </summary>
		public void Grava(ref Ferias ferias, out ResultadoCalculo[] resultados, RemoteEventHandler handler)
		{
			List<ResultadoCalculo> lista = new List<ResultadoCalculo>();
			try
			{
				Funcionario funcionario = dataServiceFuncionario.Le(Empresa, ferias.IdFuncionario);
				if (funcionario == null)
					throw new WKBizException("Funcionário " + ferias.IdFuncionario + " não encontrado.");

				Ferias gravada = LeGravada(ferias);
				if (gravada != null)
					foreach (CalculoFerias antigo in gravada.CalculosFerias.Where(a => a.IdCalculo != 0))
						if (!ferias.CalculosFerias.Any(c => c.IdCalculo == antigo.IdCalculo))
							ExcluiCalculo(antigo.IdCalculo);

				CalculoFerias[] aCalcular = ferias.CalculosFerias.Where(c => c.IdCalculo == 0).ToArray();
				for (int i = 0; i < aCalcular.Length; i++)
				{
					Informa(handler, "Calculando férias de " + funcionario.Nome + "...", i, aCalcular.Length);
					lista.Add(CalculaFolhaFerias(funcionario, new[] { aCalcular[i] }, null));
				}

				ferias.SituacaoFerias = CalculaSituacao(funcionario, ferias);
				GravaFerias(ferias);
			}
			finally
			{
				Termina(handler);
			}
			resultados = lista.ToArray();
		}

		/// <summary>Refaz a folha do cálculo de férias (no mesmo cálculo) com os dados atuais do funcionário.</summary>
		public ResultadoCalculo RecalculaFerias(ref Ferias ferias, ref CalculoFerias calculoFerias, RemoteEventHandler handler)
		{
			try
			{
				Funcionario funcionario = dataServiceFuncionario.Le(Empresa, ferias.IdFuncionario);
				if (funcionario == null)
					throw new WKBizException("Funcionário " + ferias.IdFuncionario + " não encontrado.");
				Informa(handler, "Recalculando férias de " + funcionario.Nome + "...", 0, 1);

				Calculo calculo = calculoFerias.IdCalculo == 0 ? null : dataServiceCalculo.Le(Empresa, calculoFerias.IdCalculo);
				if (calculo != null)
					dataServiceFolhas.Exclui(Empresa, calculo);
				ResultadoCalculo resultado = CalculaFolhaFerias(funcionario, new[] { calculoFerias }, calculo);

				Ferias gravada = LeGravada(ferias) ?? ferias;
				int indice = calculoFerias.Indice;
				CalculoFerias noPeriodo = gravada.CalculosFerias.FirstOrDefault(c => c.Indice == indice);
				if (noPeriodo != null)
					noPeriodo.IdCalculo = calculoFerias.IdCalculo;
				gravada.SituacaoFerias = CalculaSituacao(funcionario, gravada);
				GravaFerias(gravada);
				ferias = gravada;
				return resultado;
			}
			finally
			{
				Termina(handler);
			}
		}

		private Ferias LeGravada(Ferias ferias)
		{
			return RadarDados.Le<Ferias>(Codigo, ArquivoFerias).FirstOrDefault(f =>
				(ferias.Id != 0 && f.Id == ferias.Id) ||
				(ferias.Id == 0 && f.IdFuncionario == ferias.IdFuncionario && f.InicioAquisicao.Date == ferias.InicioAquisicao.Date));
		}

		private void GravaFerias(Ferias ferias)
		{
			List<Ferias> lista = RadarDados.Le<Ferias>(Codigo, ArquivoFerias);
			Ferias gravada = LeGravada(ferias);
			if (gravada != null)
				ferias.Id = gravada.Id;
			if (ferias.Id == 0)
				ferias.Id = RadarDados.ProximoId(Codigo, ArquivoFerias);
			uint id = ferias.Id;
			lista.RemoveAll(f => f.Id == id);
			lista.Add(ferias);
			RadarDados.Grava(Codigo, ArquivoFerias, lista);
		}

		/// <summary>Importação: grava o período com os seus cálculos de férias, sem calcular a folha.</summary>
		void ISupportImportacao.Grava(object registro)
		{
			Ferias ferias = (Ferias)registro;
			Funcionario funcionario = dataServiceFuncionario.Le(Empresa, ferias.IdFuncionario);
			ferias.SituacaoFerias = CalculaSituacao(funcionario, ferias);
			GravaFerias(ferias);
		}

		#endregion

		#region Férias coletivas

		public FeriasColetivas[] Busca(FeriasColetivasFiltro filtro)
		{
			return RadarDados.Le<FeriasColetivas>(Codigo, ArquivoFeriasColetivas)
				.Where(f => filtro == null || filtro.Atende(f)).ToArray();
		}

		/// <summary>
		/// Grava as férias coletivas e calcula a folha de férias dos funcionários num só cálculo: para cada um, o
		/// período é lançado no primeiro período aquisitivo com saldo. Uma alteração refaz tudo.
		/// </summary>
		public void Grava(ref FeriasColetivas ferias, out ResultadoCalculo resultado, RemoteEventHandler handler)
		{
			try
			{
				List<FeriasColetivas> lista = RadarDados.Le<FeriasColetivas>(Codigo, ArquivoFeriasColetivas);
				if (ferias.Id == 0)
				{
					ferias.Id = RadarDados.ProximoId(Codigo, ArquivoFeriasColetivas);
					ferias.Codigo = lista.Count == 0 ? 1 : lista.Max(f => f.Codigo) + 1;
				}
				else
					DesfazColetivas(ferias);

				OcorrenciaCollection ocorrencias = new OcorrenciaCollection();
				List<Funcionario> funcionarios = new List<Funcionario>();
				List<CalculoFerias> periodos = new List<CalculoFerias>();
				List<Ferias> lancadas = new List<Ferias>();
				uint[] ids = ferias.GetFuncionarios();
				for (int i = 0; i < ids.Length; i++)
				{
					Funcionario funcionario = dataServiceFuncionario.Le(Empresa, ids[i]);
					if (funcionario == null)
						continue;
					Informa(handler, "Lançando férias coletivas de " + funcionario.Nome + "...", i, ids.Length);
					decimal dias = ferias.DiasGozo + ferias.DiasAbonoPecuniario;
					Ferias periodo = Busca(funcionario.Id).FirstOrDefault(f => f.SituacaoFerias.NumeroDiasSaldo >= dias);
					if (periodo == null)
					{
						ocorrencias.Add(Ocorrencia(funcionario, "Sem período aquisitivo com saldo de " + dias + " dias de férias: não participa das férias coletivas."));
						continue;
					}
					CalculoFerias calculoFerias = new CalculoFerias();
					calculoFerias.DataInicio = ferias.DataInicio;
					calculoFerias.DataTermino = ferias.DataTermino;
					calculoFerias.DataInicioAbonoPecuniario = ferias.DataInicioAbonoPecuniario;
					calculoFerias.DataTerminoAbonoPecuniario = ferias.DataTerminoAbonoPecuniario;
					calculoFerias.DataRetorno = ferias.DataRetorno;
					calculoFerias.DataPagamento = ferias.DataPagamento;
					calculoFerias.PagarMulta = ferias.PagarMulta;
					calculoFerias.Adiantar13Salario = ferias.Adiantar13Salario;
					calculoFerias.AnteciparFerias = ferias.AnteciparFerias;
					calculoFerias.TotalDiasAbonoInicioFerias = ferias.TotalDiasAbonoInicioFerias;
					calculoFerias.IdFeriasColetivas = ferias.Id;
					periodo.AdicionaCalculoFerias(calculoFerias);
					funcionarios.Add(funcionario);
					periodos.Add(calculoFerias);
					lancadas.Add(periodo);
				}

				if (funcionarios.Count > 0)
				{
					resultado = CalculaFolhaFerias(funcionarios.ToArray(), periodos.ToArray(), null);
					ferias.IdCalculo = resultado.FolhasFuncionario.IdCalculo;
					for (int i = 0; i < lancadas.Count; i++)
					{
						lancadas[i].SituacaoFerias = CalculaSituacao(funcionarios[i], lancadas[i]);
						GravaFerias(lancadas[i]);
					}
				}
				else
				{
					resultado = new ResultadoCalculo(Empresa);
					resultado.FolhasFuncionario = new FolhaFuncionarioCollection();
					ferias.IdCalculo = 0;
				}
				resultado.Ocorrencias.AddRange(ocorrencias);

				uint id = ferias.Id;
				lista.RemoveAll(f => f.Id == id);
				lista.Add(ferias);
				RadarDados.Grava(Codigo, ArquivoFeriasColetivas, lista);
			}
			finally
			{
				Termina(handler);
			}
		}

		/// <summary>Exclui as férias coletivas, o seu cálculo e os cálculos de férias que lançaram nos períodos dos funcionários.</summary>
		public void Exclui(FeriasColetivas ferias)
		{
			DesfazColetivas(ferias);
			List<FeriasColetivas> lista = RadarDados.Le<FeriasColetivas>(Codigo, ArquivoFeriasColetivas);
			uint id = ferias.Id;
			lista.RemoveAll(f => f.Id == id);
			RadarDados.Grava(Codigo, ArquivoFeriasColetivas, lista);
		}

		private void DesfazColetivas(FeriasColetivas ferias)
		{
			uint id = ferias.Id;
			List<Ferias> periodos = RadarDados.Le<Ferias>(Codigo, ArquivoFerias);
			bool alterou = false;
			foreach (Ferias periodo in periodos)
				if (periodo.CalculosFerias.RemoveAll(c => c.IdFeriasColetivas == id) > 0)
				{
					periodo.SituacaoFerias = CalculaSituacao(dataServiceFuncionario.Le(Empresa, periodo.IdFuncionario), periodo);
					alterou = true;
				}
			if (alterou)
				RadarDados.Grava(Codigo, ArquivoFerias, periodos);

			FeriasColetivas gravada = RadarDados.Le<FeriasColetivas>(Codigo, ArquivoFeriasColetivas).FirstOrDefault(f => f.Id == id);
			uint idCalculo = gravada != null ? gravada.IdCalculo : ferias.IdCalculo;
			if (idCalculo != 0)
				ExcluiCalculo(idCalculo);
		}

		#endregion

		#region Cálculo da folha de férias

		private ResultadoCalculo CalculaFolhaFerias(Funcionario funcionario, CalculoFerias[] periodos, Calculo calculo)
		{
			return CalculaFolhaFerias(new[] { funcionario }, periodos, calculo);
		}

		/// <summary>
		/// Calcula num cálculo de férias (novo, ou o dado) a folha de cada funcionário pelo seu período, grava o cálculo e
		/// as folhas e põe o id do cálculo nos períodos.
		/// </summary>
		private ResultadoCalculo CalculaFolhaFerias(Funcionario[] funcionarios, CalculoFerias[] periodos, Calculo calculo)
		{
			ResultadoCalculo resultado = new ResultadoCalculo(Empresa);
			Dictionary<string, Evento> eventos = EventosFerias(resultado.Ocorrencias);

			if (calculo == null)
			{
				calculo = new Calculo();
				calculo.TipoFolha = TipoFolha.Ferias;
				calculo.Competencia = new Competencia(InicioCalculo(periodos[0]));
			}
			calculo.LimpaFuncionarios();
			calculo.AdicionaFuncionario(funcionarios.Select(f => f.Id).ToArray());
			dataServiceCalculo.Grava(Empresa, ref calculo);

			FolhaFuncionarioCollection folhas = new FolhaFuncionarioCollection();
			folhas.IdCalculo = calculo.Id;
			folhas.TipoFolha = calculo.TipoFolha;
			folhas.Competencia = calculo.Competencia;
			for (int i = 0; i < funcionarios.Length; i++)
			{
				periodos[i].IdCalculo = calculo.Id;
				FolhaFuncionario folha = new FolhaFuncionario();
				folha.IdCalculo = calculo.Id;
				folha.IdFuncionario = funcionarios[i].Id;
				folha.Competencia = calculo.Competencia;
				foreach (KeyValuePair<string, decimal[]> valor in ValoresFerias(funcionarios[i], periodos[i]))
				{
					Evento evento;
					if (valor.Value[1] != 0 && eventos.TryGetValue(valor.Key, out evento))
						folha.AdicionaEventoCalculado(new EventoCalculado(evento.IdTabelaEventos, evento.Id, valor.Value[0], valor.Value[1]));
				}
				if (funcionarios[i].Salario == 0)
					resultado.Ocorrencias.Add(Ocorrencia(funcionarios[i], "Funcionário sem salário: férias sem valor."));
				if (folha.TemEventosCalculados)
					folhas.Add(folha);
			}
			dataServiceFolhas.Grava(Empresa, calculo, folhas);
			resultado.FolhasFuncionario = folhas;
			return resultado;
		}

		/// <summary>
		/// Valores (referência, valor) da folha de férias do funcionário por regra: férias = salário / 30 x dias de gozo,
		/// um terço das férias, abono = salário / 30 x dias de abono, um terço do abono e o adiantamento de metade do 13º.
		/// </summary>
		public static Dictionary<string, decimal[]> ValoresFerias(Funcionario funcionario, DefinicaoPeriodoFerias periodo)
		{
			decimal valorDia = funcionario.Salario / 30m;
			decimal ferias = Math.Round(valorDia * periodo.DiasGozo, 2);
			decimal abono = Math.Round(valorDia * periodo.DiasAbonoPecuniario, 2);
			Dictionary<string, decimal[]> valores = new Dictionary<string, decimal[]>();
			valores[RegraFerias] = new[] { periodo.DiasGozo, ferias };
			valores[RegraTercoFerias] = new[] { 33.33m, Math.Round(ferias / 3, 2) };
			valores[RegraAbono] = new[] { periodo.DiasAbonoPecuniario, abono };
			valores[RegraTercoAbono] = new[] { 33.33m, Math.Round(abono / 3, 2) };
			valores[RegraAdiantamento13] = new[] { 50m, periodo.Adiantar13Salario ? Math.Round(funcionario.Salario / 2, 2) : 0 };
			return valores;
		}

		private Dictionary<string, Evento> EventosFerias(OcorrenciaCollection ocorrencias)
		{
			Dictionary<string, Evento> eventos = new Dictionary<string, Evento>();
			Evento[] tabela = dataServiceEvento.Busca(Empresa);
			foreach (string regra in new[] { RegraFerias, RegraTercoFerias, RegraAbono, RegraTercoAbono, RegraAdiantamento13 })
			{
				Evento evento = tabela.FirstOrDefault(e => String.Equals(NomeRegra(e.Regra), regra, StringComparison.OrdinalIgnoreCase));
				if (evento != null)
					eventos[regra] = evento;
				else
					ocorrencias.Add(new OcorrenciaException(Codigo, "A tabela de eventos não tem evento com a regra " + regra + "."));
			}
			return eventos;
		}

		/// <summary>Nome da classe da regra ("WK.Radar.Folha.Regras.RegraFerias, WK.Radar.Folha.Regras": RegraFerias).</summary>
		private static string NomeRegra(string regra)
		{
			if (String.IsNullOrEmpty(regra))
				return "";
			string tipo = regra.Split(',')[0].Trim();
			return tipo.Substring(tipo.LastIndexOf('.') + 1);
		}

		private void ExcluiCalculo(uint idCalculo)
		{
			Calculo calculo = dataServiceCalculo.Le(Empresa, idCalculo);
			if (calculo == null)
				return;
			dataServiceFolhas.Exclui(Empresa, calculo);
			dataServiceCalculo.Exclui(Empresa, idCalculo);
		}

		private OcorrenciaException Ocorrencia(Funcionario funcionario, string mensagem)
		{
			OcorrenciaException ocorrencia = new OcorrenciaException(Codigo, mensagem);
			ocorrencia.Funcionario = funcionario;
			return ocorrencia;
		}

		private void Informa(RemoteEventHandler handler, string mensagem, int posicao, int total)
		{
			if (handler != null)
				handler(this, new RemoteEventArgs(mensagem, posicao, total));
		}

		private void Termina(RemoteEventHandler handler)
		{
			if (handler != null)
			{
				RemoteEventArgs fim = new RemoteEventArgs("Concluído.", 1, 1);
				fim.Terminou = true;
				handler(this, fim);
			}
		}

		#endregion
	}
}
