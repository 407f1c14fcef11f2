// Stand-in do framework WK: gerador de leiautes para impressão: grava o documento paginado (quebra de página a cada
// 60 linhas) na pasta relatorios da empresa, pronto para imprimir.
using System;
using System.Text;
using WK.Radar.Relatorio;
using WK.Radar.Relatorio.Leiaute;

namespace WK.Radar.Interop
{
	public class GeradorLeiautes : IGeradorLeiaute
	{
		private const int LinhasPagina = 60;

		public GeradorLeiautes(Modulo modulo, string funcao, string descricao)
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
			string[] linhas = documento.Replace("\r\n", "\n").Split('\n');
			StringBuilder paginado = new StringBuilder();
			for (int i = 0; i < linhas.Length; i++)
			{
				if (i > 0 && i % LinhasPagina == 0)
					paginado.Append('\f');
				paginado.Append(linhas[i]).Append(Environment.NewLine);
			}
			return GravadorDocumento.Grava(Modulo, Funcao, titulo, paginado.ToString(), ".prn");
		}
	}
}
