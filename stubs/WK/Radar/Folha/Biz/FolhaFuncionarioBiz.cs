// Stand-in do framework WK: regras de negócio das folhas dos funcionários; rateio da folha pelos centros
// de custo do funcionário.
using System;
using System.Collections.Generic;
using System.Linq;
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
