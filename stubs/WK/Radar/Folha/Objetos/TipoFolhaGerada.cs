// Stand-in do framework WK: como a folha de um cálculo foi gerada e onde está guardada.
using System.ComponentModel;

namespace WK.Radar.Folha.Objetos
{
	public enum TipoFolhaGerada
	{
		/// <summary>Folha calculada, guardada na lista de folhas da empresa (folhas.xml).</summary>
		[Description("Normal")]
		Normal = 0,
		/// <summary>Folha guardada no banco de dados (no armazém, a mesma lista folhas.xml).</summary>
		[Description("Banco de Dados")]
		BancoDados,
		/// <summary>Folha guardada no arquivo da competência (fopaMMAA.xml).</summary>
		[Description("Arquivo XML")]
		ArquivoXml,
		[Description("Histórico")]
		Historico,
		[Description("Simulado")]
		Simulado
	}
}
