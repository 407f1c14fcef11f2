// Stand-in do framework WK: tipo sanguíneo.
using System.ComponentModel;

namespace WK.Radar.Objetos
{
	public enum TipoSanguineo
	{
		[Description("(Nenhum)")]
		Nenhum,
		[Description("A+")]
		APositivo,
		[Description("A-")]
		ANegativo,
		[Description("B+")]
		BPositivo,
		[Description("B-")]
		BNegativo,
		[Description("AB+")]
		ABPositivo,
		[Description("AB-")]
		ABNegativo,
		[Description("O+")]
		OPositivo,
		[Description("O-")]
		ONegativo
	}
}
