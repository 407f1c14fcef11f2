// Stand-in do framework WK: filtro das férias coletivas por mês/ano de início.
using System;

namespace WK.Radar.Folha.Objetos
{
	[Serializable]
	public class FeriasColetivasFiltro
	{
		/// <summary>Primeiro mês/ano de início das férias; null: sem limite.</summary>
		public MesAno InicioFerias { get; set; }

		/// <summary>Último mês/ano de início das férias; null: sem limite.</summary>
		public MesAno TerminoFerias { get; set; }

		public bool Atende(FeriasColetivas ferias)
		{
			DateTime data = ferias.DataInicio != DateTime.MinValue ? ferias.DataInicio : ferias.DataInicioAbonoPecuniario;
			if (InicioFerias != null && data < InicioFerias.DataInicial)
				return false;
			if (TerminoFerias != null && data > TerminoFerias.DataFinal)
				return false;
			return true;
		}
	}
}
