// Stand-in do framework WK: definição de um período de férias (gozo, abono pecuniário, retorno e pagamento).
using System;

namespace WK.Radar.Folha.Objetos
{
	[Serializable]
	public class DefinicaoPeriodoFerias
	{
		private decimal diasGozo;
		private decimal diasAbonoPecuniario;

		public DateTime DataInicio { get; set; } = DateTime.MinValue;

		public DateTime DataTermino { get; set; } = DateTime.MinValue;

		public DateTime DataInicioAbonoPecuniario { get; set; } = DateTime.MinValue;

		public DateTime DataTerminoAbonoPecuniario { get; set; } = DateTime.MinValue;

		public DateTime DataRetorno { get; set; } = DateTime.MinValue;

		public DateTime DataPagamento { get; set; } = DateTime.MinValue;

		public bool PagarMulta { get; set; }

		public bool Adiantar13Salario { get; set; }

		public bool AnteciparFerias { get; set; }

		public bool TotalDiasAbonoInicioFerias { get; set; }

		/// <summary>Dias de gozo: contados das datas (inclusive) quando há as duas; senão, o número informado.</summary>
		public decimal DiasGozo
		{
			get { return ContaDias(DataInicio, DataTermino, diasGozo); }
			set { diasGozo = value; }
		}

		/// <summary>Dias de abono pecuniário: contados das datas quando há as duas; senão, o número informado.</summary>
		public decimal DiasAbonoPecuniario
		{
			get { return ContaDias(DataInicioAbonoPecuniario, DataTerminoAbonoPecuniario, diasAbonoPecuniario); }
			set { diasAbonoPecuniario = value; }
		}

		private static decimal ContaDias(DateTime inicio, DateTime termino, decimal informado)
		{
			if (inicio == DateTime.MinValue || termino == DateTime.MinValue)
				return informado;
			// Um término com hora é de um número fracionado de dias (10,5 dias: início + 10,5).
			if (termino.TimeOfDay != TimeSpan.Zero || inicio.TimeOfDay != TimeSpan.Zero)
				return (decimal)(termino - inicio).TotalDays;
			return (termino.Date - inicio.Date).Days + 1;
		}

		protected void CopiaPeriodo(DefinicaoPeriodoFerias src)
		{
			DataInicio = src.DataInicio;
			DataTermino = src.DataTermino;
			DataInicioAbonoPecuniario = src.DataInicioAbonoPecuniario;
			DataTerminoAbonoPecuniario = src.DataTerminoAbonoPecuniario;
			DataRetorno = src.DataRetorno;
			DataPagamento = src.DataPagamento;
			PagarMulta = src.PagarMulta;
			Adiantar13Salario = src.Adiantar13Salario;
			AnteciparFerias = src.AnteciparFerias;
			TotalDiasAbonoInicioFerias = src.TotalDiasAbonoInicioFerias;
			diasGozo = src.diasGozo;
			diasAbonoPecuniario = src.diasAbonoPecuniario;
		}

		/// <summary>Mesmas datas, dias e opções.</summary>
		protected bool MesmoPeriodo(DefinicaoPeriodoFerias outro)
		{
			return DataInicio == outro.DataInicio && DataTermino == outro.DataTermino &&
				DataInicioAbonoPecuniario == outro.DataInicioAbonoPecuniario && DataTerminoAbonoPecuniario == outro.DataTerminoAbonoPecuniario &&
				DataRetorno == outro.DataRetorno && DataPagamento == outro.DataPagamento &&
				PagarMulta == outro.PagarMulta && Adiantar13Salario == outro.Adiantar13Salario &&
				AnteciparFerias == outro.AnteciparFerias && TotalDiasAbonoInicioFerias == outro.TotalDiasAbonoInicioFerias &&
				DiasGozo == outro.DiasGozo && DiasAbonoPecuniario == outro.DiasAbonoPecuniario;
		}
	}
}
