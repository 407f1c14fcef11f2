// Stand-in do framework WK: situação de um período aquisitivo (avos, faltas, afastamentos, direito, gozo, abono e saldo).
using System;

namespace WK.Radar.Folha.Objetos
{
	[Serializable]
	public class SituacaoFerias
	{
		public decimal AvosFerias { get; set; }

		public decimal NumeroDiasFalta { get; set; }

		public decimal TotalDiasAfastamentos { get; set; }

		public decimal NumeroDiasDireito { get; set; }

		public decimal NumeroDiasGozados { get; set; }

		public decimal NumeroDiasAbono { get; set; }

		public decimal NumeroDiasSaldo { get; set; }

		public TipoSituacaoFerias TipoSituacaoFerias { get; set; }

		public SituacaoFerias Copia()
		{
			return (SituacaoFerias)MemberwiseClone();
		}
	}
}
