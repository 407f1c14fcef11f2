// Stand-in do framework WK: estados civis (NaoInformado: nenhum escolhido).
using System.ComponentModel;

namespace WK.Radar.Objetos
{
	public enum TipoEstadoCivil
	{
		[Description("")]
		NaoInformado,
		Solteiro,
		Casado,
		[Description("União estável")]
		UniaoEstavel,
		Separado,
		Divorciado,
		[Description("Viúvo")]
		Viuvo,
		[Description("Não se aplica")]
		NaoSeAplica
	}
}
