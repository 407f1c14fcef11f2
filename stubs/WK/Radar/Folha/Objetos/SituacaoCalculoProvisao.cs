// Stand-in do framework WK: situação de um cálculo de provisões diante do cálculo da folha a que pertence.
using System.ComponentModel;

namespace WK.Radar.Folha.Objetos
{
	public enum SituacaoCalculoProvisao
	{
		[Description("Não Calculado")]
		NaoCalculado,
		[Description("Calculado")]
		Calculado,
		/// <summary>A folha tem funcionários cuja provisão ainda não foi calculada.</summary>
		[Description("Calculado Parcialmente")]
		CalculadoParcialmente
	}
}
