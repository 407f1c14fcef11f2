// Stand-in do framework WK: tipos de provisão (13º salário e férias).
using System.ComponentModel;

namespace WK.Radar.Folha.Objetos
{
	public enum TipoProvisao
	{
		[Description("13º Salário")]
		Suplementar,
		[Description("Férias")]
		Ferias,
		[Description("Férias Vencidas")]
		FeriasVencidas
	}
}
