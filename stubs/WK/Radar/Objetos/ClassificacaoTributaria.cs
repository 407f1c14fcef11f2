// Stand-in do framework WK: classificação tributária da inscrição da filial.
namespace WK.Radar.Objetos
{
	public enum ClassificacaoTributaria
	{
		Cnpj = 0,
		Cei = 1,
		Caepf = 2,
		Cno = 3
	}
}
