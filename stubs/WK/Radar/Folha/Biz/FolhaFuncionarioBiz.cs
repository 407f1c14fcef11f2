// Stand-in do framework WK: regras de negócio das folhas dos funcionários; rateio da folha pelos centros
// de custo do funcionário.
using System;
using System.Collections.Generic;
using System.Linq;
using WK.Radar.Folha.Data;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;

namespace WK.Radar.Folha.Biz
{
	public class FolhaFuncionarioBiz
	{
		public FolhaFuncionarioBiz()
		{
		}

		public FolhaFuncionarioBiz(AbreEmpresaResult empresa)
		{
			Empresa = empresa;
		}

		public AbreEmpresaResult Empresa { get; set; }

		/// <summary>
		/// Reparte a folha pelos centros de custo do funcionário, pelos percentuais guardados (sem rateio, todo
		/// no seu centro de custo): uma folha por centro, com os valores dos eventos e acumuladores repartidos
		/// (a última recebe o resto do arredondamento). Null se o funcionário não tem centro de custo.
		/// </summary>
		public FolhaFuncionarioCollection FazRateioCentroCusto(Calculo calculo, Funcionario funcionario, FolhaFuncionario folha)
		{
			RateioCentroCusto[] rateio = GetRateio(funcionario);
			if (rateio.Length == 0)
				return null;

			FolhaFuncionario[] partes = new FolhaFuncionario[rateio.Length];
			for (int i = 0; i < rateio.Length; i++)
			{
				partes[i] = new FolhaFuncionario();
				partes[i].IdCalculo = calculo.Id;
				partes[i].IdFuncionario = folha.IdFuncionario;
				partes[i].Competencia = folha.Competencia ?? calculo.Competencia;
				partes[i].IdCentroCusto = rateio[i].IdCentroCusto;
				partes[i].Percentual = rateio[i].Percentual;
			}
			foreach (EventoCalculado evento in folha.GetEventosCalculados())
			{
				decimal[] valores = Reparte(evento.ValorCalculado, rateio);
				for (int i = 0; i < partes.Length; i++)
				{
					EventoCalculado parte = evento.Copia();
					parte.ValorCalculado = valores[i];
					partes[i].AdicionaEventoCalculado(parte);
				}
			}
			foreach (Totalizador total in folha.GetTotalizadores())
			{
				decimal[] bases = Reparte(total.ValorBase, rateio);
				decimal[] calculados = Reparte(total.ValorCalculado, rateio);
				decimal[] acumulados = Reparte(total.ValorAcumulado, rateio);
				for (int i = 0; i < partes.Length; i++)
				{
					Totalizador parte = new Totalizador(total);
					parte.ValorBase = bases[i];
					parte.ValorCalculado = calculados[i];
					parte.ValorAcumulado = acumulados[i];
					partes[i].AdicionaTotalizador(parte);
				}
			}

			FolhaFuncionarioCollection folhas = new FolhaFuncionarioCollection(partes);
			folhas.TipoFolha = calculo.TipoFolha;
			folhas.Competencia = calculo.Competencia;
			return folhas;
		}

		/// <summary>
		/// Grava as folhas calculadas do cálculo com as que ele já tinha (as novas substituem as do mesmo
		/// funcionário; as dos funcionários a remover saem) e o marca calculado com os seus funcionários.
		/// </summary>
		public void Grava(ref Calculo calculo, ref FolhaFuncionarioCollection folhas, ref FolhaFuncionarioCollection folhasCentroCusto, ref ProvisaoCollection provisoes, ref ProvisaoCollection provisoesCentroCusto, uint[] idsFuncionariosRemover)
		{
			Grava(ref calculo, ref folhas, ref folhasCentroCusto, idsFuncionariosRemover);
			if (provisoes != null && provisoes.Count > 0)
				new ProvisaoBiz(Empresa).Grava(ref provisoes);
			if (provisoesCentroCusto != null && provisoesCentroCusto.Count > 0)
				new ProvisaoBiz(Empresa).GravaCentroCusto(ref provisoesCentroCusto);
		}

		public void Grava(ref Calculo calculo, ref FolhaFuncionarioCollection folhas, ref FolhaFuncionarioCollection folhasCentroCusto, uint[] idsFuncionariosRemover)
		{
			uint[] remover = idsFuncionariosRemover ?? new uint[0];
			FolhaFuncionarioDataService dados = new FolhaFuncionarioDataService();
			folhas = Junta(calculo, dados.Le(Empresa, calculo), folhas, remover);
			dados.Grava(Empresa, calculo, folhas);
			if (folhasCentroCusto != null)
			{
				folhasCentroCusto = Junta(calculo, dados.LeCentroCusto(Empresa, calculo), folhasCentroCusto, remover);
				dados.GravaCentroCusto(Empresa, calculo, folhasCentroCusto);
			}

			foreach (uint id in remover)
				calculo.RemoveFuncionario(id);
			calculo.AdicionaFuncionario(folhas.GetFuncionarios());
			calculo.TipoSituacaoCalculo = TipoSituacaoCalculo.Finalizado;
			FolhaFuncionarioDataServiceBase.DataServiceCalculo.Grava(Empresa, ref calculo);
		}

		/// <summary>As folhas gravadas do cálculo (vazia se não há).</summary>
		public FolhaFuncionarioCollection Busca(Calculo calculo)
		{
			FolhaFuncionarioCollection folhas = new FolhaFuncionarioDataService().Le(Empresa, calculo);
			return folhas ?? new FolhaFuncionarioCollection { IdCalculo = calculo.Id, TipoFolha = calculo.TipoFolha, Competencia = calculo.Competencia };
		}

		/// <summary>Com <paramref name="centroCusto"/>, as folhas rateadas por centro de custo (null se não há).</summary>
		public FolhaFuncionarioCollection Busca(Calculo calculo, bool centroCusto)
		{
			return centroCusto ? new FolhaFuncionarioDataService().LeCentroCusto(Empresa, calculo) : Busca(calculo);
		}

		/// <summary>As informações gravadas das folhas dos cálculos e funcionários do filtro.</summary>
		public FolhaFuncionarioInfoCollection BuscaInformacoesFolha(FolhaFuncionarioInfoFiltro filtro)
		{
			FolhaFuncionarioInfoCollection informacoes = new FolhaFuncionarioInfoCollection();
			foreach (uint idCalculo in filtro.GetCalculos())
				foreach (FolhaFuncionarioInfo info in FolhaFuncionarioDataServiceBase.DataServiceInfoFolha.Busca(Empresa, idCalculo, filtro.SomentePorCentroCusto))
					if (filtro.GetFuncionarios().Length == 0 || filtro.GetFuncionarios().Contains(info.IdFuncionario))
						informacoes.Add(info);
			return informacoes;
		}

		private static FolhaFuncionarioCollection Junta(Calculo calculo, FolhaFuncionarioCollection gravadas, FolhaFuncionarioCollection novas, uint[] remover)
		{
			FolhaFuncionarioCollection juntas = new FolhaFuncionarioCollection { IdCalculo = calculo.Id, TipoFolha = calculo.TipoFolha, Competencia = calculo.Competencia };
			uint[] recalculados = novas == null ? new uint[0] : novas.GetFuncionarios();
			if (gravadas != null)
				foreach (FolhaFuncionario folha in gravadas.GetFolhas())
					if (!recalculados.Contains(folha.IdFuncionario) && !remover.Contains(folha.IdFuncionario))
						juntas.Add(folha);
			if (novas != null)
				foreach (FolhaFuncionario folha in novas.GetFolhas())
					if (!remover.Contains(folha.IdFuncionario))
					{
						folha.IdCalculo = calculo.Id;
						juntas.Add(folha);
					}
			return juntas;
		}

		/// <summary>Os centros de custo do funcionário com os seus percentuais.</summary>
		internal static RateioCentroCusto[] GetRateio(Funcionario funcionario)
		{
			FuncionarioFolhaInformacaoAdicional info = funcionario.GetInformacaoAdicional(Modulo.Folha) as FuncionarioFolhaInformacaoAdicional;
			if (info != null && info.RateioCentroCusto.Count > 0)
				return info.RateioCentroCusto.ToArray();
			if (funcionario.IdCentroCusto != 0)
				return new[] { new RateioCentroCusto(funcionario.IdCentroCusto, 100) };
			return new RateioCentroCusto[0];
		}

		/// <summary>
		/// O valor repartido pelos percentuais, em centavos; quando os percentuais somam 100, a última parte
		/// recebe o resto, e as partes somam o valor.
		/// </summary>
		internal static decimal[] Reparte(decimal valor, RateioCentroCusto[] rateio)
		{
			decimal[] partes = rateio.Select(r => Math.Round(valor * r.Percentual / 100, 2, MidpointRounding.AwayFromZero)).ToArray();
			if (partes.Length > 0 && rateio.Sum(r => r.Percentual) == 100)
				partes[partes.Length - 1] = valor - partes.Take(partes.Length - 1).Sum();
			return partes;
		}
	}
}
