// Stand-in do framework WK: registro do trabalhador no eSocial (S-2200: com vínculo; S-2300: sem vínculo).
namespace WK.Radar.Objetos
{
	public enum TipoRegistroeSocial
	{
		r2200,
		r2300
	}
}
