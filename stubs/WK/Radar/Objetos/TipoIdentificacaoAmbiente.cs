// Stand-in do framework WK: ambiente do eSocial (produção ou desenvolvimento / produção restrita).
namespace WK.Radar.Objetos
{
	public enum TipoIdentificacaoAmbiente
	{
		Producao = 1,
		Desenvolvimento = 2
	}
}
