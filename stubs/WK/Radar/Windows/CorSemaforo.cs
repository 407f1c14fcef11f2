// Stand-in do framework WK: cor do semáforo da barra de status do Radar (andamento da gravação).
namespace WK.Radar.Windows
{
	public enum CorSemaforo
	{
		SemCor,
		Verde,
		Amarelo,
		Vermelho
	}
}
