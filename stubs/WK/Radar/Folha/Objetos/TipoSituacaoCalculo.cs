// Stand-in do framework WK: situação de um cálculo da folha (definido, ou já calculado).
using System.ComponentModel;

namespace WK.Radar.Folha.Objetos
{
	public enum TipoSituacaoCalculo
	{
		[Description("Não calculado")]
		NaoCalculado = 0,
		[Description("Calculado")]
		Finalizado
	}
}
