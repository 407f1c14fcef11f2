// Stand-in do framework WK: regime de jornada do empregado (eSocial).
using System.ComponentModel;

namespace WK.Radar.Objetos
{
	public enum TipoRegimeJornada
	{
		[Description("(Não informado)")]
		Invalido = 0,
		[Description("Submetido a horário de trabalho")]
		SubmetidoHorarioTrabalho = 1,
		[Description("Atividade externa")]
		AtividadeExterna = 2,
		[Description("Funções do art. 62, II, da CLT")]
		FuncoesArt62 = 3,
		[Description("Teletrabalho")]
		Teletrabalho = 4
	}
}
