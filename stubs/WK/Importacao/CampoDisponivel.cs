// Stand-in do framework WK: campo disponível de um leiaute do Radar (o campo de reflexão com o seu código).
namespace WK.Importacao
{
	public class CampoDisponivel : CampoDisponivelReflection
	{
	}
}
