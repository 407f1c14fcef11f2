// Stand-in do framework WK: categoria do trabalhador no eSocial (tabela 01; os nomes de "sem categoria" valem 0).
namespace WK.Radar.Objetos
{
	public enum TipoCategoriaeSocial
	{
		Nenhum = 0,
		Nenhuma = 0,
		NaoDefinida = 0,
		NaoInformado = 0,
		InvalidaValor0 = 0,
		Empregado = 101,
		Codigo103_Aprendiz = 103,
		Empregado_TrabalhadorTemporario = 106,
		Codigo107 = 107,
		Codigo108 = 108,
		Intermitente = 111,
		AvulsoSindicalizado = 201,
		AvulsoNaoSindicalizado = 202,
		Cedido = 410,
		ServidorPublicoTitularDeCargoEfetivoEstatutarioCedido = 410,
		DiretorComFGTS = 721,
		DiretorSemFGTS = 722,
		/// <summary>Contrato Verde e Amarelo (códigos do Radar, sem categoria própria no eSocial).</summary>
		VerdeAmareloEmpregadoPrivado = 1901,
		VerdeAmareloEmpregadoPublico = 1902
	}
}
