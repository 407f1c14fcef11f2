// Stand-in do framework WK: funcionários vistos pela folha (leitura, gravação, busca simplificada e os dias trabalhados).
using System;
using System.Linq;
using WK.Radar.Data;
using WK.Radar.Objetos;

namespace WK.Radar.Folha.Biz
{
	public class FuncionarioFolhaBiz
	{
		private static readonly FuncionarioDataService dataService = new FuncionarioDataService();

		public FuncionarioFolhaBiz() : this(RadarInstance.EmpresaAtual)
		{
		}

		public FuncionarioFolhaBiz(AbreEmpresaResult empresa)
		{
			Empresa = empresa;
		}

		public AbreEmpresaResult Empresa { get; set; }

		/// <summary>O funcionário do id; o que não está cadastrado é recusado.</summary>
		public Funcionario Le(uint id)
		{
			Funcionario funcionario = dataService.Le(Empresa, id);
			if (funcionario == null)
				throw new WKBizException(Funcionario.DescricaoTela + " " + id + " não cadastrado.");
			return funcionario;
		}

		public void Grava(ref Funcionario funcionario)
		{
			dataService.Grava(Empresa, ref funcionario);
		}

		public FuncionarioSimplificado LeSimplificado(uint id)
		{
			Funcionario funcionario = dataService.Le(Empresa, id);
			return funcionario == null ? null : new FuncionarioSimplificado(funcionario);
		}

		public FuncionarioSimplificado[] BuscaSimplificado(FuncionarioFiltro filtro)
		{
			return dataService.Busca(Empresa, filtro).Select(f => new FuncionarioSimplificado(f)).ToArray();
		}

		/// <summary>Dia trabalhado: de segunda a sexta-feira, entre a admissão e a demissão do funcionário.</summary>
		public bool EhDiaTrabalhado(uint idFuncionario, DateTime data)
		{
			if (data.DayOfWeek == DayOfWeek.Saturday || data.DayOfWeek == DayOfWeek.Sunday)
				return false;
			Funcionario funcionario = dataService.Le(Empresa, idFuncionario);
			if (funcionario == null)
				return true;
			return data.Date >= funcionario.DataAdmissao.Date && (!funcionario.EstaDemitido() || data.Date <= funcionario.DataDemissao.Date);
		}

		/// <summary>Primeiro dia trabalhado depois de <paramref name="data"/>.</summary>
		public DateTime GetNextDiaTrabalhado(uint idFuncionario, DateTime data)
		{
			return Procura(idFuncionario, data, 1);
		}

		/// <summary>Último dia trabalhado antes de <paramref name="data"/>.</summary>
		public DateTime GetPrevDiaTrabalhado(uint idFuncionario, DateTime data)
		{
			return Procura(idFuncionario, data, -1);
		}

		private DateTime Procura(uint idFuncionario, DateTime data, int passo)
		{
			DateTime dia = data.Date.AddDays(passo);
			for (int i = 0; i < 366; i++, dia = dia.AddDays(passo))
				if (EhDiaTrabalhado(idFuncionario, dia))
					return dia;
			return data.Date.AddDays(passo);
		}
	}
}
