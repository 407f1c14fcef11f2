// Stand-in do framework WK: parâmetros da janela de andamento do cálculo de férias (guardados com a janela).
namespace WK.Radar.Folha.Windows.Processos
{
	public class ParametrosCalculoFeriasProgressBar
	{
	}
}
