// Stand-in do framework WK: tipo de modelo de um leiaute de relatório (para impressão ou texto).
namespace WK.Radar.Relatorio.Leiaute
{
	public enum TipoModelador
	{
		Leiaute,
		Texto
	}
}
