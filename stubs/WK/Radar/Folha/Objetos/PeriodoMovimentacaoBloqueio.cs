// Stand-in do framework WK: período de movimentação da folha nas propriedades gerais da empresa: o que as
// telas mostram (início e término da visualização) e até quando os lançamentos estão bloqueados.
using System;

namespace WK.Radar.Folha.Objetos
{
	[Serializable]
	public class PeriodoMovimentacaoBloqueio
	{
		public MesAno InicioVisualizacao { get; set; }

		public MesAno TerminoVisualizacao { get; set; }

		/// <summary>Primeiro mês/ano em que se definem cálculos (o "Mês Inicial" do Radar Empresarial).</summary>
		public MesAno InicioMovimentacao { get; set; }

		/// <summary>Último mês/ano em que se definem cálculos (o "Mês Final").</summary>
		public MesAno TerminoMovimentacao { get; set; }

		/// <summary>Mês/ano até o qual (inclusive) os lançamentos estão bloqueados; 01/0001 quando nada está bloqueado.</summary>
		public MesAno BloquearAte { get; set; }

		/// <summary>O período quando a empresa não gravou outro: do ano passado ao próximo, nada bloqueado.</summary>
		public static PeriodoMovimentacaoBloqueio Padrao()
		{
			int ano = DateTime.Today.Year;
			return new PeriodoMovimentacaoBloqueio
			{
				InicioVisualizacao = new MesAno(1, ano - 1),
				TerminoVisualizacao = new MesAno(12, ano + 1),
				InicioMovimentacao = new MesAno(1, ano - 1),
				TerminoMovimentacao = new MesAno(12, ano + 1),
				BloquearAte = new MesAno(DateTime.MinValue)
			};
		}
	}
}
