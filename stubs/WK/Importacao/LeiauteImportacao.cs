// Stand-in do framework WK: leiaute de importação de uma função (tipo do objeto lido, serviço que o grava e as colunas
// do arquivo, separadas por um delimitador), guardado no armazém em leiautesImportacao.xml.
using System;
using System.Collections.Generic;

namespace WK.Importacao
{
	[Serializable]
	public class LeiauteImportacao
	{
		public const string Arquivo = "leiautesImportacao";

		public string Funcao { get; set; }

		/// <summary>Tipo do objeto montado de cada registro, com o assembly ("FPFerias.FeriasImportacao, FPFerias").</summary>
		public string TipoObjeto { get; set; }

		/// <summary>Tipo do serviço de negócio (ISupportImportacao) que grava os registros, com o assembly.</summary>
		public string TipoBiz { get; set; }

		public string Separador { get; set; } = ";";

		/// <summary>A primeira linha do arquivo é de títulos e não é importada.</summary>
		public bool Cabecalho { get; set; }

		public List<CampoDisponivelReflection> Campos { get; set; } = new List<CampoDisponivelReflection>();
	}
}
