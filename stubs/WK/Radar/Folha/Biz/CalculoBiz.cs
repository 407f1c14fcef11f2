// Stand-in do framework WK: regras de negócio dos cálculos da folha (sobre o serviço de dados dos cálculos).
using System;
using System.Collections.Generic;
using WK.Radar.Data;
using WK.Radar.Folha.Data;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Biz
{
	public class CalculoBiz
	{
		public CalculoBiz()
		{
		}

		public CalculoBiz(AbreEmpresaResult empresa)
		{
			Empresa = empresa;
		}

		public AbreEmpresaResult Empresa { get; set; }

		/// <summary>O cálculo do id; null se não há.</summary>
		public Calculo Le(uint id)
		{
			return FolhaFuncionarioDataServiceBase.DataServiceCalculo.Le(Empresa, id);
		}

		/// <summary>Todos os cálculos da empresa.</summary>
		public Calculo[] Busca()
		{
			return FolhaFuncionarioDataServiceBase.DataServiceCalculo.Busca(Empresa, null);
		}

		public Calculo[] Busca(CalculoFiltro filtro)
		{
			return FolhaFuncionarioDataServiceBase.DataServiceCalculo.Busca(Empresa, filtro);
		}

		/// <summary>O período de movimentação das propriedades gerais da empresa (o padrão se ela não gravou um).</summary>
		public PeriodoMovimentacaoBloqueio LePeriodoMovimentacaoBloqueio()
		{
			List<PeriodoMovimentacaoBloqueio> periodos = RadarDados.Le<PeriodoMovimentacaoBloqueio>(Empresa.Empresa, "periodomovimentacao");
			return periodos.Count > 0 ? periodos[0] : PeriodoMovimentacaoBloqueio.Padrao();
		}

		/// <summary>Os períodos empresariais gravados da empresa (vazio: as competências são meses civis).</summary>
		public PeriodosEmpresarial GetPeriodosEmpresarial()
		{
			return new PeriodosEmpresarial { Periodos = RadarDados.Le<PeriodoEmpresarial>(Empresa.Empresa, "periodosempresarial") };
		}

		/// <summary>Cria o cálculo de provisões (ainda não calculado) da folha.</summary>
		public void GravaCalculoProvisao(Calculo calculo)
		{
			CalculoProvisao provisao = new CalculoProvisao();
			provisao.IdCalculo = calculo.Id;
			provisao.Competencia = calculo.CompetenciaCalculo;
			provisao.Codigo = String.Format("{0:0000}-{1:000000}", calculo.CompetenciaCalculo.Ano, calculo.Id);
			provisao.VerificaSituacao(calculo);
			new ProvisaoBiz(Empresa).GravaCalculo(ref provisao);
		}
	}
}
