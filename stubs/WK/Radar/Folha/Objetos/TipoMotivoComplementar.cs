// Stand-in do framework WK: motivo de uma folha complementar.
using System.ComponentModel;

namespace WK.Radar.Folha.Objetos
{
	public enum TipoMotivoComplementar
	{
		[Description("(Nenhum)")]
		Nenhum = 0,
		[Description("Acordo coletivo")]
		AcordoColetivo,
		[Description("Legislação")]
		Legislacao,
		[Description("Convenção coletiva")]
		ConvencaoColetiva,
		[Description("Sentença normativa")]
		SentencaNormativa,
		[Description("Diferença de salário")]
		DiferencaSalario,
		[Description("Outros")]
		Outros
	}
}
