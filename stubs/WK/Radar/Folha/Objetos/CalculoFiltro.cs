// Stand-in do framework WK: filtro de busca de cálculos.
using System;

namespace WK.Radar.Folha.Objetos
{
	[Serializable]
	public class CalculoFiltro
	{
		/// <summary>Primeira competência (null: sem limite).</summary>
		public Competencia CompetenciaInicial { get; set; }

		public Competencia CompetenciaFinal { get; set; }

		/// <summary>Tipo de folha; Todas ou Indefinido: todos os tipos.</summary>
		public TipoFolha TipoFolha { get; set; } = TipoFolha.Todas;

		/// <summary>Com todos os tipos, inclui as rescisões.</summary>
		public bool IncluirRescisao { get; set; }

		/// <summary>Com todos os tipos, inclui as férias.</summary>
		public bool IncluirFerias { get; set; }

		/// <summary>Situação dos cálculos; null: qualquer uma.</summary>
		public TipoSituacaoCalculo? TipoSituacaoCalculo { get; set; }

		public bool Atende(Calculo calculo)
		{
			if (TipoSituacaoCalculo.HasValue && calculo.TipoSituacaoCalculo != TipoSituacaoCalculo.Value)
				return false;
			if (CompetenciaInicial != null && calculo.Competencia < CompetenciaInicial)
				return false;
			if (CompetenciaFinal != null && calculo.Competencia > CompetenciaFinal)
				return false;
			if (TipoFolha != TipoFolha.Todas && TipoFolha != TipoFolha.Indefinido)
				return calculo.TipoFolha == TipoFolha;
			if (calculo.TipoFolha == TipoFolha.Rescisao)
				return IncluirRescisao;
			if (calculo.TipoFolha == TipoFolha.Ferias)
				return IncluirFerias;
			return true;
		}
	}
}
