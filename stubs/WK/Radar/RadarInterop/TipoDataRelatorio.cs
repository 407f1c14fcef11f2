// Stand-in do framework WK: que datas o configurador de relatório pede.
namespace WK.Radar.RadarInterop
{
	public enum TipoDataRelatorio
	{
		SemSelecao,
		Data,
		Periodo,
		MesAno
	}
}
