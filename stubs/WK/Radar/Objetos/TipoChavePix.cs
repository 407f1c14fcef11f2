// Stand-in do framework WK: origem da chave PIX sugerida (CPF, celular, e-mail).
namespace WK.Radar.Objetos
{
	public enum TipoChavePix
	{
		CPF,
		CelularEmailFront,
		Email
	}
}
