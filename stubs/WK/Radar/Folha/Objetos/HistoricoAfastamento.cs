// Stand-in do framework WK: afastamento do funcionário (licença, doença...) que conta contra o período aquisitivo de férias.
using System;

namespace WK.Radar.Folha.Objetos
{
	[Serializable]
	public class HistoricoAfastamento
	{
		public uint IdFuncionario { get; set; }

		public DateTime DataInicio { get; set; }

		/// <summary>Data do retorno; DateTime.MinValue enquanto afastado.</summary>
		public DateTime DataTermino { get; set; }

		public string Motivo { get; set; }

		/// <summary>Dias do afastamento dentro de [inicio, termino].</summary>
		public decimal DiasNoPeriodo(DateTime inicio, DateTime termino)
		{
			DateTime de = DataInicio > inicio ? DataInicio : inicio;
			DateTime fim = DataTermino == DateTime.MinValue || DataTermino > termino ? termino : DataTermino;
			return fim < de ? 0 : (fim.Date - de.Date).Days + 1;
		}
	}
}
