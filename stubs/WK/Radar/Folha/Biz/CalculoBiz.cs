// Stand-in do framework WK: regras de negócio dos cálculos da folha (sobre o serviço de dados dos cálculos).
using System;
using System.Collections.Generic;
using System.Linq;
using WK.Radar.Data;
using WK.Radar.Folha.Data;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;

namespace WK.Radar.Folha.Biz
{
	public class CalculoBiz
	{
		public void Dispose()
		{
		}

		/// <summary>Limites dos históricos do funcionário: o final da folha do último cálculo em que ele entrou.</summary>
		public WK.Radar.Objetos.LimitesCalculosFuncionario GetLimiteHistoricosFuncionario(uint idFuncionario)
		{
			WK.Radar.Objetos.LimitesCalculosFuncionario limites = new WK.Radar.Objetos.LimitesCalculosFuncionario();
			foreach (Calculo calculo in Busca())
				if (calculo.Funcionarios.Contains(idFuncionario) && calculo.FinalFolha > limites.DataUltimoCalculo)
					limites.DataUltimoCalculo = calculo.FinalFolha;
			return limites;
		}

		public WK.Radar.Objetos.LimitesCalculosFuncionario GetLimiteHistoricosFuncionario(WK.Radar.Objetos.Funcionario funcionario)
		{
			return GetLimiteHistoricosFuncionario(funcionario.Id);
		}

		/// <summary>Cálculos da empresa aberta.</summary>
		public CalculoBiz() : this(RadarInstance.EmpresaAtual)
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

		/// <summary>Inclui (Id 0) ou altera a definição do cálculo.</summary>
		public void Grava(ref Calculo calculo)
		{
			FolhaFuncionarioDataServiceBase.DataServiceCalculo.Grava(Empresa, ref calculo);
		}

		/// <summary>Próxima sequência dos cálculos da competência (1 na primeira).</summary>
		public uint BuscaSequenciaCalculo(MesAno competencia)
		{
			Competencia comp = new Competencia(competencia);
			Calculo[] calculos = Busca(new CalculoFiltro { CompetenciaInicial = comp, CompetenciaFinal = comp, IncluirFerias = true, IncluirRescisao = true });
			return calculos.Length == 0 ? 1 : calculos.Max(c => c.Sequencia) + 1;
		}

		/// <summary>As propriedades da folha da empresa; null se ela não gravou.</summary>
		public PropriedadesFolha LePropriedadesFolha()
		{
			List<PropriedadesFolha> propriedades = RadarDados.Le<PropriedadesFolha>(Empresa.Empresa, "propriedadesfolha");
			return propriedades.Count > 0 ? propriedades[0] : null;
		}

		/// <summary>Exclui a definição do cálculo; recusa enquanto ele tem valores calculados.</summary>
		public void Exclui(Calculo calculo)
		{
			FolhaFuncionarioCollection folhas = new FolhaFuncionarioDataService().Le(Empresa, calculo);
			if (folhas != null && folhas.Count > 0)
				throw new WKBizException("O cálculo " + calculo.Codigo + " possui valores calculados. Exclua-os em Efetuar Cálculos antes de excluir a definição.");
			FolhaFuncionarioDataServiceBase.DataServiceCalculo.Exclui(Empresa, calculo.Id);
		}

		/// <summary>Exclui o cálculo de mesmo código em cada empresa; o problema de uma empresa vai para as ocorrências.</summary>
		public void Exclui(Calculo calculo, AbreEmpresaResult[] empresas, ref OcorrenciaCollection ocorrencias)
		{
			foreach (AbreEmpresaResult empresa in empresas)
			{
				try
				{
					CalculoBiz biz = new CalculoBiz(empresa);
					biz.Exclui(biz.LeMesmoCodigo(calculo));
				}
				catch (Exception ex)
				{
					ocorrencias.Add(new OcorrenciaException(empresa.Empresa, ex.Message));
				}
			}
		}

		/// <summary>Apaga os valores calculados do cálculo; a definição fica, não calculada.</summary>
		public void DesfazCalculo(uint idCalculo)
		{
			Calculo calculo = Le(idCalculo);
			if (calculo == null)
				return;
			new FolhaFuncionarioDataService().Exclui(Empresa, calculo);
			calculo.TipoSituacaoCalculo = TipoSituacaoCalculo.NaoCalculado;
			calculo.TemFolhasAlteradas = false;
			Grava(ref calculo);
		}

		/// <summary>Desfaz o cálculo de mesmo código em cada empresa; o problema de uma empresa vai para as ocorrências.</summary>
		public void ExcluiColetivo(Calculo calculo, AbreEmpresaResult[] empresas, bool excluirDefinicao, ref OcorrenciaCollection ocorrencias)
		{
			foreach (AbreEmpresaResult empresa in empresas)
			{
				try
				{
					CalculoBiz biz = new CalculoBiz(empresa);
					Calculo outro = biz.LeMesmoCodigo(calculo);
					biz.DesfazCalculo(outro.Id);
					if (excluirDefinicao)
						biz.Exclui(outro);
				}
				catch (Exception ex)
				{
					ocorrencias.Add(new OcorrenciaException(empresa.Empresa, ex.Message));
				}
			}
		}

		private Calculo LeMesmoCodigo(Calculo calculo)
		{
			Calculo outro = Busca(new CalculoFiltro { CompetenciaInicial = calculo.Competencia, CompetenciaFinal = calculo.Competencia, IncluirFerias = true, IncluirRescisao = true })
				.FirstOrDefault(c => c.Codigo.Equals(calculo.Codigo));
			if (outro == null)
				throw new WKBizException("Cálculo " + calculo.Codigo + " não encontrado.");
			return outro;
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
