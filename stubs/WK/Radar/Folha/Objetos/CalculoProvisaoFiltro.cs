// Stand-in do framework WK: filtro dos cálculos de provisões por competência (limites nulos não filtram).
using System;

namespace WK.Radar.Folha.Objetos
{
	public class CalculoProvisaoFiltro
	{
		public MesAno MesAnoInicial { get; set; }

		public MesAno MesAnoFinal { get; set; }

		public bool Atende(CalculoProvisao calculo)
		{
			MesAno mesAno = calculo.Competencia.ParaMesAno();
			return (MesAnoInicial == null || mesAno >= MesAnoInicial) && (MesAnoFinal == null || mesAno <= MesAnoFinal);
		}
	}
}
