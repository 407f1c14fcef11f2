// Stand-in do framework WK: regras de negócio das provisões; rateio da provisão pelos centros de custo do
// funcionário.
using System;
using System.Collections.Generic;
using System.Linq;
using WK.Radar.Data;
using WK.Radar.Folha.Data;
using WK.Remoting;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;

namespace WK.Radar.Folha.Biz
{
	public class ProvisaoBiz
	{
		public ProvisaoBiz(AbreEmpresaResult empresa)
		{
			Empresa = empresa;
		}

		public AbreEmpresaResult Empresa { get; set; }

		/// <summary>
		/// Reparte a provisão pelos centros de custo do funcionário, como a folha (FolhaFuncionarioBiz): uma
		/// parte por centro, com cada valor repartido. Null se o funcionário não tem centro de custo.
		/// </summary>
		public ProvisaoCollection FazRateioCentroCusto(Calculo calculo, Funcionario funcionario, ProvisaoFuncionario provisao)
		{
			RateioCentroCusto[] rateio = FolhaFuncionarioBiz.GetRateio(funcionario);
			if (rateio.Length == 0)
				return null;

			ProvisaoCollection partes = new ProvisaoCollection();
			for (int i = 0; i < rateio.Length; i++)
			{
				int indice = i;
				ProvisaoFuncionario parte = new ProvisaoFuncionario();
				parte.IdCalculo = calculo.Id;
				parte.IdFuncionario = provisao.IdFuncionario;
				parte.Competencia = provisao.Competencia ?? calculo.Competencia;
				parte.IdCentroCusto = rateio[i].IdCentroCusto;
				parte.Percentual = rateio[i].Percentual;
				foreach (Provisao p in provisao.Provisoes)
				{
					Provisao q = parte[p.TipoProvisao];
					q.ValoresSaldoAnterior = p.ValoresSaldoAnterior.Aplica(v => FolhaFuncionarioBiz.Reparte(v, rateio)[indice]);
					q.ValoresMesAtual = p.ValoresMesAtual.Aplica(v => FolhaFuncionarioBiz.Reparte(v, rateio)[indice]);
					q.ValoresAjuste = p.ValoresAjuste.Aplica(v => FolhaFuncionarioBiz.Reparte(v, rateio)[indice]);
					q.ValoresBaixa = p.ValoresBaixa.Aplica(v => FolhaFuncionarioBiz.Reparte(v, rateio)[indice]);
				}
				partes.Add(parte);
			}
			return partes;
		}

		/// <summary>Alíquotas dos encargos sobre a provisão: INSS da empresa e FGTS.</summary>
		public const decimal AliquotaINSS = 0.20m;
		public const decimal AliquotaFGTS = 0.08m;

		private const string CalculosProvisao = "calculosprovisao";

		/// <summary>
		/// Calcula as provisões do mês dos funcionários do cálculo: 1/12 do salário para o 13º e para as férias
		/// (com mais 1/3 nas férias), INSS e FGTS (não na categoria 11) sobre elas; o saldo anterior é o saldo atual do mês anterior; com
		/// ManterValoresAlterados, os ajustes já gravados ficam. Também as partes por centro de custo.
		/// </summary>
		public void FazCalculo(ParametrosCalculoProvisao parametros, out ProvisaoCollection provisoes, out ProvisaoCollection centroCustos)
		{
			provisoes = new ProvisaoCollection();
			centroCustos = new ProvisaoCollection();
			CalculoProvisao calculoProvisao = parametros.CalculoProvisao;
			RemoteEventHandler andamento = parametros.RemoteEventHandler;
			Calculo calculo = new CalculoBiz(Empresa).Le(calculoProvisao.IdCalculo);
			if (calculo == null)
				throw new WKBizException("O cálculo da folha da competência " + calculoProvisao.Competencia + " não existe mais.");

			Competencia competencia = calculoProvisao.Competencia;
			CalculoProvisao anterior = ExisteCalculo(new Competencia(competencia.DataInicial.AddMonths(-1)));
			uint[] ids = calculoProvisao.GetFuncionarios();
			FuncionarioDataService funcionarios = new FuncionarioDataService();
			for (int i = 0; i < ids.Length; i++)
			{
				Funcionario funcionario = funcionarios.Le(Empresa, ids[i]);
				if (funcionario == null)
					continue;
				andamento?.Invoke(this, new RemoteEventArgs("Calculando provisões de " + funcionario.Nome, i, ids.Length));
				if (funcionario.DataAdmissao > competencia.DataFinal
					|| (funcionario.DataDemissao != DateTime.MinValue && funcionario.DataDemissao < competencia.DataInicial))
					continue;

				ProvisaoFuncionario gravada = Le(calculoProvisao.IdCalculo, funcionario.Id);
				ProvisaoFuncionario doMesAnterior = anterior == null ? null : Le(anterior.IdCalculo, funcionario.Id);
				ProvisaoFuncionario provisao = new ProvisaoFuncionario();
				provisao.IdCalculo = calculoProvisao.IdCalculo;
				provisao.IdFuncionario = funcionario.Id;
				provisao.Competencia = competencia;
				// A categoria 11 não tem FGTS (como no cálculo e no recálculo dos acumuladores).
				bool categoria11 = funcionario.InformacaoFolha != null && funcionario.InformacaoFolha.CodigoCategoria == 11;
				foreach (TipoProvisao tipo in new[] { TipoProvisao.Suplementar, TipoProvisao.Ferias })
				{
					Provisao p = provisao[tipo];
					decimal valor = Math.Round(funcionario.Salario / 12m, 2);
					decimal umTerco = tipo == TipoProvisao.Ferias ? Math.Round(valor / 3m, 2) : 0m;
					p.ValoresMesAtual.ValorProvisao.Vlr = valor;
					p.ValoresMesAtual.UmTercoProvisao.Vlr = umTerco;
					p.ValoresMesAtual.ProvisaoINSS.Vlr = Math.Round((valor + umTerco) * AliquotaINSS, 2);
					p.ValoresMesAtual.ProvisaoFGTS.Vlr = categoria11 ? 0m : Math.Round((valor + umTerco) * AliquotaFGTS, 2);
					if (doMesAnterior != null)
						p.ValoresSaldoAnterior = doMesAnterior[tipo].ValoresSaldoAtual;
					if (parametros.ManterValoresAlterados && gravada != null)
						p.ValoresAjuste = gravada[tipo].ValoresAjuste;
				}
				provisoes.Add(provisao);

				ProvisaoCollection partes = FazRateioCentroCusto(calculo, funcionario, provisao);
				if (partes != null)
					foreach (ProvisaoFuncionario parte in partes.GetProvisoes())
						centroCustos.Add(parte);
			}
			andamento?.Invoke(this, new RemoteEventArgs("Cálculo das provisões concluído.", ids.Length, ids.Length) { Terminou = true });
		}

		public void Grava(ref ProvisaoCollection provisoes)
		{
			FolhaFuncionarioDataServiceBase.DataServiceProvisao.Grava(Empresa, ref provisoes, null);
		}

		public void GravaCentroCusto(ref ProvisaoCollection provisoes)
		{
			FolhaFuncionarioDataServiceBase.DataServiceProvisao.GravaCentroCusto(Empresa, ref provisoes, null);
		}

		/// <summary>A provisão gravada do funcionário no cálculo; null se não há.</summary>
		public ProvisaoFuncionario Le(uint idCalculo, uint idFuncionario)
		{
			return RadarDados.Le<ProvisaoFuncionario>(Empresa.Empresa, ProvisaoDataService.Provisoes)
				.FirstOrDefault(p => p.IdCalculo == idCalculo && p.IdFuncionario == idFuncionario);
		}

		/// <summary>Grava o cálculo de provisões no lugar do do mesmo cálculo da folha.</summary>
		public void GravaCalculo(ref CalculoProvisao calculo)
		{
			uint id = calculo.IdCalculo;
			List<CalculoProvisao> calculos = RadarDados.Le<CalculoProvisao>(Empresa.Empresa, CalculosProvisao);
			calculos.RemoveAll(c => c.IdCalculo == id);
			calculos.Add(calculo);
			RadarDados.Grava(Empresa.Empresa, CalculosProvisao, calculos);
		}

		/// <summary>O cálculo de provisões do cálculo da folha; null se não há.</summary>
		public CalculoProvisao LeCalculo(uint idCalculo)
		{
			return RadarDados.Le<CalculoProvisao>(Empresa.Empresa, CalculosProvisao).FirstOrDefault(c => c.IdCalculo == idCalculo);
		}

		/// <summary>O cálculo de provisões da competência; null se não há.</summary>
		public CalculoProvisao ExisteCalculo(Competencia competencia)
		{
			return RadarDados.Le<CalculoProvisao>(Empresa.Empresa, CalculosProvisao).FirstOrDefault(c => c.Competencia == competencia);
		}

		public CalculoProvisao[] BuscaCalculos(CalculoProvisaoFiltro filtro)
		{
			return RadarDados.Le<CalculoProvisao>(Empresa.Empresa, CalculosProvisao).Where(c => filtro == null || filtro.Atende(c)).ToArray();
		}
	}
}
