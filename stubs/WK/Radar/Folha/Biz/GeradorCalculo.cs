// Stand-in do framework WK: o motor do cálculo da folha. Calcula a folha de cada funcionário do cálculo pela
// tabela de eventos da empresa: cada evento pela sua regra (salário pelos dias, 13º pelos avos, INSS e IRRF
// pelas tabelas progressivas sobre as suas bases, FGTS 8% da base), as bases pelos acumuladores dos eventos.
using System;
using System.Collections.Generic;
using System.Linq;
using WK.Compilador;
using WK.Radar.Data;
using WK.Radar.Folha.Data;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;
using WK.Remoting;

namespace WK.Radar.Folha.Biz
{
	public class GeradorCalculo
	{
		// Tabelas progressivas (2024): limite da faixa, alíquota (%), parcela a deduzir.
		private static readonly decimal[,] TabelaINSS = { { 1412.00m, 7.5m, 0m }, { 2666.68m, 9m, 0m }, { 4000.03m, 12m, 0m }, { 7786.02m, 14m, 0m } };
		private static readonly decimal[,] TabelaIRRF = { { 2259.20m, 0m, 0m }, { 2826.65m, 7.5m, 169.44m }, { 3751.05m, 15m, 381.44m }, { 4664.68m, 22.5m, 662.77m }, { decimal.MaxValue, 27.5m, 896.00m } };
		private const decimal AliquotaFGTS = 8m;
		// Tipos de acumulador que a categoria 11 não recebe (a regra do recálculo dos acumuladores).
		private static readonly TipoAcumulador[] SemAcumuloCategoria11 = { TipoAcumulador.FGTS, TipoAcumulador.GPSRetidoPrestador, TipoAcumulador.ImpostoRendaRetidoPrestador,
			TipoAcumulador.NotaFiscalNaoContabilizada, TipoAcumulador.NotaFiscalContabilizada, TipoAcumulador.ImpostoRendaRetido, TipoAcumulador.PIS };

		/// <summary>Calcula as folhas dos funcionários do cálculo na empresa (não as grava).</summary>
		public ResultadoCalculo FazCalculo(AbreEmpresaResult empresa, ParametrosCalculo parametros)
		{
			try
			{
				return Calcula(empresa, parametros.Calculo, parametros.Calculo.GetFuncionarios(), parametros.RemoteEventHandler);
			}
			finally
			{
				Termina(parametros.RemoteEventHandler);
			}
		}

		/// <summary>
		/// Efetua o cálculo de mesmo código em cada empresa, para todos os seus funcionários ativos;
		/// com <paramref name="gravar"/>, grava as folhas de cada uma.
		/// </summary>
		public ResultadoCalculo[] FazCalculoColetivo(AbreEmpresaResult[] empresas, ParametrosCalculo parametros, bool gravar, bool manterValoresAlterados)
		{
			List<ResultadoCalculo> resultados = new List<ResultadoCalculo>();
			try
			{
				foreach (AbreEmpresaResult empresa in empresas)
				{
					Calculo calculo = new CalculoBiz(empresa).Busca(new CalculoFiltro { CompetenciaInicial = parametros.Calculo.Competencia, CompetenciaFinal = parametros.Calculo.Competencia, TipoFolha = parametros.Calculo.TipoFolha })
						.FirstOrDefault(c => c.Codigo.ToString() == parametros.Calculo.Codigo.ToString());
					if (calculo == null)
					{
						ResultadoCalculo semCalculo = new ResultadoCalculo(empresa);
						semCalculo.CalculoException = new WKBizException("Cálculo " + parametros.Calculo.Codigo + " não definido na empresa " + empresa.Empresa + ".");
						resultados.Add(semCalculo);
						continue;
					}

					uint[] ids = new FuncionarioDataService().Busca(empresa, null).Select(f => f.Id).ToArray();
					ResultadoCalculo resultado = Calcula(empresa, calculo, ids, parametros.RemoteEventHandler);
					if (gravar && !resultado.OcorreuErro && resultado.FolhasFuncionario.Count > 0)
					{
						FolhaFuncionarioCollection folhas = resultado.FolhasFuncionario;
						FolhaFuncionarioCollection folhasCentroCusto = resultado.FolhasFuncionarioCentroCusto;
						ProvisaoCollection provisoes = resultado.Provisoes;
						ProvisaoCollection provisoesCentroCusto = resultado.ProvisoesCentroCusto;
						calculo.LimpaFuncionarios();
						calculo.AdicionaFuncionario(folhas.GetFolhas().Select(f => f.IdFuncionario).ToArray());
						new FolhaFuncionarioBiz(empresa).Grava(ref calculo, ref folhas, ref folhasCentroCusto, ref provisoes, ref provisoesCentroCusto, new uint[0]);
					}
					resultados.Add(resultado);
				}
			}
			finally
			{
				Termina(parametros.RemoteEventHandler);
			}
			return resultados.ToArray();
		}

		private ResultadoCalculo Calcula(AbreEmpresaResult empresa, Calculo calculo, uint[] idsFuncionarios, RemoteEventHandler andamento)
		{
			ResultadoCalculo resultado = new ResultadoCalculo(empresa);
			resultado.FolhasFuncionario.IdCalculo = resultado.FolhasFuncionarioCentroCusto.IdCalculo = calculo.Id;
			resultado.FolhasFuncionario.TipoFolha = resultado.FolhasFuncionarioCentroCusto.TipoFolha = calculo.TipoFolha;
			resultado.FolhasFuncionario.Competencia = resultado.FolhasFuncionarioCentroCusto.Competencia = calculo.Competencia;
			try
			{
				RegraBiz regras = new RegraBiz(empresa);
				// Cada evento com o tipo da sua regra, na ordem do cálculo: proventos, depois INSS, IRRF e FGTS.
				List<KeyValuePair<Evento, TipoInformacaoFolha>> eventos = new List<KeyValuePair<Evento, TipoInformacaoFolha>>();
				foreach (Evento evento in new EventoDataService().Busca(empresa))
				{
					Regra regra = regras.Le(evento.Regra);
					if (regra == null)
						throw new RegraInvalidaException("Evento " + evento.Codigo + " - " + evento.Descricao + ": regra de cálculo não informada.");
					// Só a regra do próprio tipo (RegraINSS, não RegraINSS13SalarioDiferencas) calcula aqui.
					string nome = regra.Nome.Split(',')[0].Trim();
					nome = nome.Substring(nome.LastIndexOf('.') + 1);
					eventos.Add(new KeyValuePair<Evento, TipoInformacaoFolha>(evento, nome == "Regra" + regra.TipoInformacao ? regra.TipoInformacao : TipoInformacaoFolha.Outros));
				}
				eventos = eventos.OrderBy(e => Ordem(e.Value)).ToList();

				FolhaFuncionarioCollection folhasReferencia = null;
				if (calculo.TipoFolha == TipoFolha.Complementar && calculo.IdCalculoRef != 0)
				{
					Calculo referencia = new CalculoBiz(empresa).Le(calculo.IdCalculoRef);
					if (referencia != null)
						folhasReferencia = new FolhaFuncionarioDataService().Le(empresa, referencia);
				}

				FuncionarioDataService funcionarios = new FuncionarioDataService();
				FolhaFuncionarioBiz rateio = new FolhaFuncionarioBiz(empresa);
				for (int i = 0; i < idsFuncionarios.Length; i++)
				{
					Funcionario funcionario = funcionarios.Le(empresa, idsFuncionarios[i]);
					Informa(andamento, "Calculando " + (funcionario != null ? funcionario.Nome : idsFuncionarios[i].ToString()), i, idsFuncionarios.Length);

					string motivo = null;
					FolhaFuncionario folha = funcionario == null ? null : CalculaFolha(calculo, funcionario, eventos, folhasReferencia, out motivo);
					if (funcionario == null)
						motivo = "Funcionário " + idsFuncionarios[i] + " não encontrado.";
					if (folha == null)
					{
						OcorrenciaException ocorrencia = new OcorrenciaException(empresa.Empresa, motivo);
						ocorrencia.Funcionario = funcionario;
						resultado.Ocorrencias.Add(ocorrencia);
						continue;
					}
					resultado.FolhasFuncionario.Add(folha);

					FolhaFuncionarioCollection partes = rateio.FazRateioCentroCusto(calculo, funcionario, folha);
					if (partes != null)
						foreach (FolhaFuncionario parte in partes.GetFolhas())
							resultado.FolhasFuncionarioCentroCusto.Add(parte);
				}
			}
			catch (Exception ex)
			{
				// A regra inválida sobe ao editor, que a mostra; os outros erros ficam no resultado.
				if (ex is RegraInvalidaException)
					throw;
				resultado.CalculoException = ex;
			}
			return resultado;
		}

		/// <summary>A folha do funcionário no cálculo; null (com o motivo) se ele não entra no período.</summary>
		private FolhaFuncionario CalculaFolha(Calculo calculo, Funcionario funcionario, List<KeyValuePair<Evento, TipoInformacaoFolha>> eventos, FolhaFuncionarioCollection folhasReferencia, out string motivo)
		{
			motivo = null;
			DateTime inicio = calculo.InicioFolha != DateTime.MinValue ? calculo.InicioFolha : calculo.Competencia.DataInicial;
			DateTime fim = calculo.FinalFolha != DateTime.MinValue ? calculo.FinalFolha : calculo.Competencia.DataFinal;
			if (funcionario.DataAdmissao > fim)
			{
				motivo = funcionario.Nome + ": admitido depois do período do cálculo.";
				return null;
			}
			if (funcionario.EstaDemitido() && funcionario.DataDemissao < inicio)
			{
				motivo = funcionario.Nome + ": demitido antes do período do cálculo.";
				return null;
			}
			if (funcionario.Salario <= 0)
			{
				motivo = funcionario.Nome + ": sem salário informado.";
				return null;
			}

			FolhaFuncionario folha = new FolhaFuncionario();
			folha.IdCalculo = calculo.Id;
			folha.IdFuncionario = funcionario.Id;
			folha.Competencia = calculo.Competencia;

			Dictionary<TipoAcumulador, decimal> bases = new Dictionary<TipoAcumulador, decimal>();
			bool categoria11 = funcionario.InformacaoFolha != null && funcionario.InformacaoFolha.CodigoCategoria == 11;
			foreach (KeyValuePair<Evento, TipoInformacaoFolha> item in eventos)
			{
				Evento evento = item.Key;
				decimal referencia, valor;
				if (!CalculaEvento(calculo, funcionario, item.Value, bases, inicio, fim, out referencia, out valor))
					continue;

				// A complementar paga a diferença sobre a folha de referência.
				if (folhasReferencia != null)
				{
					FolhaFuncionario anterior = folhasReferencia.GetFolhas().FirstOrDefault(f => f.IdFuncionario == funcionario.Id);
					if (anterior != null)
						valor -= anterior.GetEventosCalculados().Where(e => e.IdTabelaEventos == evento.IdTabelaEventos && e.IdEvento == evento.Id).Sum(e => e.ValorCalculado);
				}
				valor = Math.Round(valor, 2, MidpointRounding.AwayFromZero);
				if (valor <= 0)
					continue;

				folha.AdicionaEventoCalculado(new EventoCalculado(evento.IdTabelaEventos, evento.Id, referencia, valor));
				foreach (Acumulador acumulador in evento.GetAcumuladores())
				{
					if (categoria11 && SemAcumuloCategoria11.Contains(acumulador.Tipo))
						continue;
					decimal atual;
					bases.TryGetValue(acumulador.Tipo, out atual);
					bases[acumulador.Tipo] = acumulador.Operacao == TipoOperacao.Subtrai ? Math.Max(0, atual - valor) : atual + valor;
				}
			}
			if (!folha.TemEventosCalculados)
			{
				motivo = funcionario.Nome + ": nenhum evento calculado para o tipo de folha " + EnumHelper.GetDescricao(calculo.TipoFolha) + ".";
				return null;
			}

			foreach (KeyValuePair<TipoAcumulador, decimal> b in bases)
			{
				Totalizador total = new Totalizador(b.Key);
				total.Competencia = calculo.Competencia;
				total.IdFuncionario = funcionario.Id;
				total.ValorBase = total.ValorAcumulado = b.Value;
				folha.AdicionaTotalizador(total);
			}
			return folha;
		}

		/// <summary>Valor e referência do evento da regra; falso quando a regra não vale no tipo de folha.</summary>
		private bool CalculaEvento(Calculo calculo, Funcionario funcionario, TipoInformacaoFolha regra, Dictionary<TipoAcumulador, decimal> bases, DateTime inicio, DateTime fim, out decimal referencia, out decimal valor)
		{
			referencia = valor = 0;
			bool decimoTerceiro = calculo.TipoFolha == TipoFolha.F13Integral || calculo.TipoFolha == TipoFolha.F13Parcial1Decimo || calculo.TipoFolha == TipoFolha.F13Quinzenal;
			switch (regra)
			{
				case TipoInformacaoFolha.Salario:
					if (decimoTerceiro)
						return false;
					if (calculo.TipoFolha == TipoFolha.Adiantamento || calculo.TipoFolha == TipoFolha.AdiantamentoQ2)
					{
						// Adiantamento: 40% do salário.
						referencia = 40;
						valor = funcionario.Salario * referencia / 100;
						return true;
					}
					referencia = DiasTrabalhados(funcionario, inicio, fim);
					valor = funcionario.Salario / 30 * referencia;
					return true;
				case TipoInformacaoFolha.DecimoTerceiro:
					if (!decimoTerceiro)
						return false;
					referencia = Avos(funcionario, calculo.Competencia.Ano, calculo.TipoFolha == TipoFolha.F13Integral ? 12 : Math.Min(calculo.Competencia.Mes, 12));
					valor = funcionario.Salario / 12 * referencia;
					// A primeira parcela é a metade, sem descontos.
					if (calculo.TipoFolha == TipoFolha.F13Parcial1Decimo)
						valor /= 2;
					return true;
				case TipoInformacaoFolha.INSS:
					return !decimoTerceiro && INSS(Base(bases, TipoAcumulador.INSS), out referencia, out valor);
				case TipoInformacaoFolha.INSS13Salario:
					return calculo.TipoFolha == TipoFolha.F13Integral && INSS(Base(bases, TipoAcumulador.INSS13Salario), out referencia, out valor);
				case TipoInformacaoFolha.IRRF:
					return !decimoTerceiro && IRRF(Base(bases, TipoAcumulador.IRRF), out referencia, out valor);
				case TipoInformacaoFolha.IRRF13Salario:
					return calculo.TipoFolha == TipoFolha.F13Integral && IRRF(Base(bases, TipoAcumulador.IRRF13Salario), out referencia, out valor);
				case TipoInformacaoFolha.FGTS:
					referencia = AliquotaFGTS;
					valor = Base(bases, TipoAcumulador.FGTS) * AliquotaFGTS / 100;
					return calculo.TipoFolha != TipoFolha.Adiantamento && calculo.TipoFolha != TipoFolha.AdiantamentoQ2;
				default:
					// Horas extras, faltas e outros dependem de lançamentos, que o cálculo não recebe.
					return false;
			}
		}

		/// <summary>Dias do período em que o funcionário trabalhou; o mês inteiro conta 30.</summary>
		internal static decimal DiasTrabalhados(Funcionario funcionario, DateTime inicio, DateTime fim)
		{
			DateTime de = funcionario.DataAdmissao > inicio ? funcionario.DataAdmissao.Date : inicio.Date;
			DateTime ate = funcionario.EstaDemitido() && funcionario.DataDemissao < fim ? funcionario.DataDemissao.Date : fim.Date;
			if (de == inicio.Date && ate == fim.Date)
				return 30;
			return Math.Max(0, Math.Min(30, (ate - de).Days + 1));
		}

		/// <summary>Meses do ano até o mês dado com 15 dias ou mais de trabalho.</summary>
		internal static int Avos(Funcionario funcionario, int ano, int ateMes)
		{
			int avos = 0;
			for (int mes = 1; mes <= ateMes; mes++)
			{
				DateTime inicio = new DateTime(ano, mes, 1);
				DateTime fim = inicio.AddMonths(1).AddDays(-1);
				DateTime de = funcionario.DataAdmissao > inicio ? funcionario.DataAdmissao.Date : inicio;
				DateTime ate = funcionario.EstaDemitido() && funcionario.DataDemissao < fim ? funcionario.DataDemissao.Date : fim;
				if ((ate - de).Days + 1 >= 15)
					avos++;
			}
			return avos;
		}

		/// <summary>INSS: cada faixa da base com a sua alíquota, até o teto; a referência é a alíquota da última faixa.</summary>
		internal static bool INSS(decimal valorBase, out decimal referencia, out decimal valor)
		{
			referencia = valor = 0;
			decimal anterior = 0;
			for (int i = 0; i < TabelaINSS.GetLength(0) && valorBase > anterior; i++)
			{
				valor += (Math.Min(valorBase, TabelaINSS[i, 0]) - anterior) * TabelaINSS[i, 1] / 100;
				referencia = TabelaINSS[i, 1];
				anterior = TabelaINSS[i, 0];
			}
			return valor > 0;
		}

		/// <summary>IRRF: a alíquota da faixa da base menos a parcela a deduzir.</summary>
		internal static bool IRRF(decimal valorBase, out decimal referencia, out decimal valor)
		{
			referencia = valor = 0;
			for (int i = 0; i < TabelaIRRF.GetLength(0); i++)
				if (valorBase <= TabelaIRRF[i, 0])
				{
					referencia = TabelaIRRF[i, 1];
					valor = valorBase * TabelaIRRF[i, 1] / 100 - TabelaIRRF[i, 2];
					break;
				}
			return valor > 0;
		}

		private static decimal Base(Dictionary<TipoAcumulador, decimal> bases, TipoAcumulador tipo)
		{
			decimal valor;
			return bases.TryGetValue(tipo, out valor) ? valor : 0;
		}

		private static int Ordem(TipoInformacaoFolha tipo)
		{
			switch (tipo)
			{
				case TipoInformacaoFolha.INSS:
				case TipoInformacaoFolha.INSS13Salario:
					return 1;
				case TipoInformacaoFolha.IRRF:
				case TipoInformacaoFolha.IRRF13Salario:
					return 2;
				case TipoInformacaoFolha.FGTS:
					return 3;
				default:
					return 0;
			}
		}

		private static void Informa(RemoteEventHandler andamento, string mensagem, int posicao, int total)
		{
			if (andamento != null)
				andamento(null, new RemoteEventArgs(mensagem, posicao, total));
		}

		private static void Termina(RemoteEventHandler andamento)
		{
			if (andamento != null)
				andamento(null, new RemoteEventArgs("Cálculo concluído.", 1, 1) { Terminou = true });
		}
	}
}
