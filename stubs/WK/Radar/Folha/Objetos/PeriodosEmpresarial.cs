// Stand-in do framework WK: períodos empresariais da empresa (o início e o fim de cada competência quando
// não são o mês civil).
using System;
using System.Collections.Generic;
using System.Linq;

namespace WK.Radar.Folha.Objetos
{
	public class PeriodoEmpresarial
	{
		public Competencia Competencia { get; set; }

		public DateTime DataInicial { get; set; }

		public DateTime DataFinal { get; set; }
	}

	public class PeriodosEmpresarial
	{
		public List<PeriodoEmpresarial> Periodos { get; set; } = new List<PeriodoEmpresarial>();

		/// <summary>O período da competência; o mês civil quando a empresa não definiu outro.</summary>
		public PeriodoEmpresarial GetPeriodo(Competencia competencia)
		{
			PeriodoEmpresarial periodo = Periodos.FirstOrDefault(p => p.Competencia == competencia);
			return periodo ?? new PeriodoEmpresarial { Competencia = competencia, DataInicial = competencia.DataInicial, DataFinal = competencia.DataFinal };
		}
	}
}
