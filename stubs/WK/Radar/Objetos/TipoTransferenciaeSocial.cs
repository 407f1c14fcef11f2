// Stand-in do framework WK: tipo de transferência do trabalhador no eSocial (sucessão de vínculo).
namespace WK.Radar.Objetos
{
	public enum TipoTransferenciaeSocial
	{
		Nenhuma = 0,
		MesmoGrupoEconomico = 1,
		ConsorcioOuEmpregadorDomestico = 2,
		SucessaoIncorporacaoCisaoFusao = 3,
		ContratoPorOrgaoPublico = 4,
		Cessao = 5
	}
}
