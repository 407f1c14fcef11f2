// Stand-in do framework WK: tipo de inscrição de um empregador (CNPJ, CPF, CNO...).
using System.ComponentModel;

namespace WK.Radar.Objetos
{
	public enum TipoInscricao
	{
		[Description("Nenhum")]
		Nenhum = 0,
		[Description("CNPJ")]
		CNPJ = 1,
		[Description("CPF")]
		CPF = 2,
		[Description("CAEPF")]
		CAEPF = 3,
		[Description("CNO")]
		CNO = 4,
		[Description("Indefinido")]
		Indefinido = 9,
		[Description("Desconhecida")]
		Desconhecida = 10
	}
}
