// Stand-in do framework WK: leiaute de importação ou exportação de uma função (tipo do objeto, serviço que o grava ou
// lê e as colunas do arquivo, separadas por um delimitador), guardado no armazém em leiautesImportacao.xml.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace WK.Importacao
{
	[Serializable]
	public class LeiauteImportacao
	{
		public const string Arquivo = "leiautesImportacao";

		public string Funcao { get; set; }

		/// <summary>Módulo da função (a mesma função pode ter um leiaute em cada módulo); vazio: qualquer módulo.</summary>
		public string Modulo { get; set; }

		/// <summary>Tipo do objeto montado de cada registro, com o assembly ("FPFerias.FeriasImportacao, FPFerias").</summary>
		public string TipoObjeto { get; set; }

		/// <summary>Tipo do serviço de negócio que grava (ISupportImportacao) ou lê (ISupportChaveImportacao) os registros, com o assembly.</summary>
		public string TipoBiz { get; set; }

		public string Separador { get; set; } = ";";

		/// <summary>A primeira linha do arquivo é de títulos (não é importada; a exportação a escreve).</summary>
		public bool Cabecalho { get; set; }

		[XmlArrayItem("CampoDisponivelReflection")]
		public List<CampoDisponivel> Campos { get; set; } = new List<CampoDisponivel>();

		/// <summary>Leiaute da função do módulo no armazém da empresa.</summary>
		public static LeiauteImportacao Le(string empresa, WK.Radar.Modulo modulo, string funcao)
		{
			List<LeiauteImportacao> leiautes = WK.Radar.Data.RadarDados.Le<LeiauteImportacao>(empresa, Arquivo).Where(l => l.Funcao == funcao).ToList();
			LeiauteImportacao leiaute = leiautes.FirstOrDefault(l => l.Modulo == modulo.ToString()) ?? leiautes.FirstOrDefault(l => String.IsNullOrEmpty(l.Modulo));
			if (leiaute == null)
				throw new WKBizException("Não há leiaute da função " + funcao + " (" + Arquivo + ".xml).");
			return leiaute;
		}
	}
}
