// Stand-in do framework WK: natureza de um evento da folha (para os totais da folha).
using System.ComponentModel;

namespace WK.Radar.Folha.Objetos
{
	public enum TipoEvento
	{
		[Description("Provento")]
		Provento,
		[Description("Desconto")]
		Desconto,
		[Description("Vantagem")]
		Vantagem,
		[Description("Outros")]
		Outros
	}
}
