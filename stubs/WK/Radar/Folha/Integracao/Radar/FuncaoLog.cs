// Stand-in do framework WK: funções da folha gravadas no log de processos do Radar.
namespace WK.Radar.Folha.Integracao.Radar
{
	public enum FuncaoLog : byte
	{
		FuncaoCalculo = 1,
		FuncaoProvisoes = 2,
		FuncaoFerias = 3,
		FuncaoRecalculaAcumuladores = 4
	}
}
