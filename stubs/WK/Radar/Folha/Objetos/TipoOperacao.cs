// Stand-in do framework WK: como um evento entra num acumulador.
using System.ComponentModel;

namespace WK.Radar.Folha.Objetos
{
	public enum TipoOperacao
	{
		/// <summary>Nenhuma operação definida.</summary>
		[Description("Todos")]
		Todos,
		[Description("Soma")]
		Soma,
		[Description("Subtrai")]
		Subtrai
	}
}
