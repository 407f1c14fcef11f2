// Stand-in do framework WK: tipo do endereço do funcionário (Funcionario: o endereço residencial do próprio funcionário).
namespace WK.Radar.Objetos
{
	public enum TipoEndereco
	{
		Residencial = 0,
		Funcionario = 0,
		Comercial = 1,
		Extrangeiro = 2
	}
}
