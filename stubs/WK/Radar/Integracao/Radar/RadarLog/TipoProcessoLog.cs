// Stand-in do framework WK: tipos de processo gravados no log do Radar.
namespace WK.Radar.Integracao.Radar.RadarLog
{
	public enum TipoProcessoLog
	{
		PAGAR_FOLHA,
		ExclusaoCalculoFolha,
		FeriasColetivas,
		ProcessoFeriasIndividuais,
		Medicamento,
		CalculoProvisao,
		Funcionario
	}
}
