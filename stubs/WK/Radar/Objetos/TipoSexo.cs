// Stand-in do framework WK: sexo do trabalhador (NaoInformado: nenhum escolhido).
using System.ComponentModel;

namespace WK.Radar.Objetos
{
	public enum TipoSexo
	{
		[Description("")]
		NaoInformado,
		Feminino,
		Masculino
	}
}
