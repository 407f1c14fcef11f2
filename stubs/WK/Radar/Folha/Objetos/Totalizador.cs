// Stand-in do framework WK: acumulador (base de INSS, IRRF, FGTS...) totalizado na folha de um funcionário.
using System;

namespace WK.Radar.Folha.Objetos
{
	[Serializable]
	public class Totalizador
	{
		public Totalizador()
		{
		}

		public Totalizador(TipoAcumulador tipoAcumulador)
		{
			TipoAcumulador = tipoAcumulador;
		}

		public Totalizador(Totalizador outro)
		{
			TipoAcumulador = outro.TipoAcumulador;
			Competencia = outro.Competencia;
			IdFuncionario = outro.IdFuncionario;
			ValorBase = outro.ValorBase;
			ValorCalculado = outro.ValorCalculado;
			ValorAcumulado = outro.ValorAcumulado;
			Referencia = outro.Referencia;
		}

		public TipoAcumulador TipoAcumulador { get; set; }

		public Competencia Competencia { get; set; }

		public uint IdFuncionario { get; set; }

		public decimal ValorBase { get; set; }

		public decimal ValorCalculado { get; set; }

		/// <summary>Soma dos eventos que entram no acumulador.</summary>
		public decimal ValorAcumulado { get; set; }

		public decimal Referencia { get; set; }
	}
}
