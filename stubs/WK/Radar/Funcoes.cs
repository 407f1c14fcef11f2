// Stand-in do framework WK: funções dos programas do Radar gravadas no log de processos.
namespace WK.Radar
{
	public enum Funcoes : byte
	{
		FolhaCalculo = 1,
		FolhaCalculoProvisoes = 2,
		FolhaCalculoFeriasIndividuais = 3,
		FolhaCalculoFeriasColetivas = 4
	}
}
