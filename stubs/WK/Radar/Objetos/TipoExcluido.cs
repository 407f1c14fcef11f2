// Stand-in do framework WK: quais registros excluídos (logicamente) uma busca traz.
namespace WK.Radar.Objetos
{
	public enum TipoExcluido
	{
		Nao = 0,
		Sim = 1,
		Todos = 2
	}
}
