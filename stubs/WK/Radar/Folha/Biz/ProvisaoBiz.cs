// Stand-in do framework WK: regras de negócio das provisões; rateio da provisão pelos centros de custo do
// funcionário.
using System.Collections.Generic;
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
	}
}
