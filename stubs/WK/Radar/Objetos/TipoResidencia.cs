// Stand-in do framework WK: situação da residência do funcionário (marcas): própria; comprada com recursos do FGTS.
using System;

namespace WK.Radar.Objetos
{
	[Flags]
	public enum TipoResidencia
	{
		Nenhuma = 0,
		Propria = 1,
		Residencia = 1,
		RecursoFGTS = 16,
		RecursosFGTS = 16
	}
}
