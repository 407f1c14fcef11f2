// Stand-in do framework WK: tipos de informação calculada (folha ou provisão).
using System.ComponentModel;

namespace WK.Enumeracoes
{
	public enum TipoInformacao
	{
		[Description("Folha")]
		Folha,
		[Description("Provisão")]
		Provisao
	}
}
