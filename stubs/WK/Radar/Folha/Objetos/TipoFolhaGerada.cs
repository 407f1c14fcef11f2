// Stand-in do framework WK: como a folha de um cálculo foi gerada e onde está guardada.
using System.ComponentModel;

namespace WK.Radar.Folha.Objetos
{
	public enum TipoFolhaGerada
	{
		/// <summary>Folha calculada, guardada no banco de dados (no armazém, a lista folhas.xml da empresa).</summary>
		[Description("Normal")]
		Normal = 0,
		/// <summary>O mesmo que Normal: a folha guardada no banco de dados.</summary>
		BancoDados = Normal,
		/// <summary>Folha guardada no arquivo da competência (fopaMMAA.xml).</summary>
		[Description("Arquivo XML")]
		ArquivoXml,
		[Description("Histórico")]
		Historico,
		[Description("Simulado")]
		Simulado
	}
}
