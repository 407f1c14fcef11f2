// Stand-in do framework WK: tipos de logradouro do endereço.
using System.ComponentModel;

namespace WK.Radar.Objetos
{
	public enum TipoLogradouro
	{
		[Description("Inválido")]
		Invalido,
		[Description("Não informado")]
		NaoInformado,
		[Description("(vazio)")]
		Vazio,
		Rua,
		Avenida,
		Alameda,
		Travessa,
		[Description("Praça")]
		Praca,
		Largo,
		Rodovia,
		Estrada,
		Viela,
		Quadra
	}
}
