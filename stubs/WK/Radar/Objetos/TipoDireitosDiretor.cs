// Stand-in do framework WK: direitos trabalhistas do diretor sem vínculo.
namespace WK.Radar.Objetos
{
	public enum TipoDireitosDiretor
	{
		FGTS = 0,
		DecimoTerceiro = 1,
		Ferias = 2,
		TercoFerias = 3
	}
}
