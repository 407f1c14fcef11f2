// Stand-in do framework WK: como se informa o código de um cadastro novo (sugerido automaticamente ou digitado).
namespace WK.Radar.Objetos
{
	public enum TipoFormaAcesso
	{
		Automatica = 0,
		Manual = 1,
		CadastroManual = 1
	}
}
