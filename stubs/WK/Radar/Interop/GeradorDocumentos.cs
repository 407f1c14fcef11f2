// Stand-in do framework WK: gerador de documentos texto: grava o documento como .txt na pasta relatorios da empresa.
using WK.Radar.Relatorio;
using WK.Radar.Relatorio.Leiaute;

namespace WK.Radar.Interop
{
	public class GeradorDocumentos : IGeradorLeiaute
	{
		public GeradorDocumentos(Modulo modulo, string funcao, string descricao)
		{
			Modulo = modulo;
			Funcao = funcao;
			Descricao = descricao;
		}

		public Modulo Modulo { get; private set; }

		public string Funcao { get; private set; }

		public string Descricao { get; private set; }

		public string Gera(string titulo, string documento)
		{
			return GravadorDocumento.Grava(Modulo, Funcao, titulo, documento, ".txt");
		}
	}
}
