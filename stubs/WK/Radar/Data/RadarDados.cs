// Stand-in do banco de dados do Radar: o armazém é a pasta RADAR_DADOS, com empresas.xml e uma pasta
// por empresa, onde cada tipo de registro é uma lista gravada em XML.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace WK.Radar.Data
{
	public static class RadarDados
	{
		private static readonly object trava = new object();

		public static string Diretorio
		{
			get
			{
				string dir = Environment.GetEnvironmentVariable("RADAR_DADOS");
				if (String.IsNullOrEmpty(dir))
					throw new WKBizException("A variável RADAR_DADOS não aponta a pasta de dados do Radar.");
				return dir;
			}
		}

		public static DadosEmpresa[] LeEmpresas()
		{
			return LeArquivo<DadosEmpresa>(Path.Combine(Diretorio, "empresas.xml")).ToArray();
		}

		/// <summary>Lê a lista de registros <paramref name="nome"/> da empresa; vazia se não existe.</summary>
		public static List<T> Le<T>(string empresa, string nome)
		{
			return LeArquivo<T>(Arquivo(empresa, nome));
		}

		public static void Grava<T>(string empresa, string nome, IEnumerable<T> registros)
		{
			string arquivo = Arquivo(empresa, nome);
			lock (trava)
			{
				XmlSerializer serializer = new XmlSerializer(typeof(List<T>));
				string temp = arquivo + ".tmp";
				using (StreamWriter writer = new StreamWriter(temp))
					serializer.Serialize(writer, registros.ToList());
				if (File.Exists(arquivo))
					File.Delete(arquivo);
				File.Move(temp, arquivo);
			}
		}

		/// <summary>Próximo número da sequência <paramref name="nome"/> da empresa (1, 2, 3...).</summary>
		public static uint ProximoId(string empresa, string nome)
		{
			lock (trava)
			{
				List<uint> seq = Le<uint>(empresa, "seq_" + nome);
				uint id = (seq.Count == 0 ? 0 : seq[0]) + 1;
				Grava(empresa, "seq_" + nome, new[] { id });
				return id;
			}
		}

		public static string Arquivo(string empresa, string nome)
		{
			return RadarInstalacao.GetDiretorioDados(Modulo.Comum, empresa) + nome + ".xml";
		}

		private static List<T> LeArquivo<T>(string arquivo)
		{
			lock (trava)
			{
				if (!File.Exists(arquivo))
					return new List<T>();
				XmlSerializer serializer = new XmlSerializer(typeof(List<T>));
				using (StreamReader reader = new StreamReader(arquivo))
					return (List<T>)serializer.Deserialize(reader);
			}
		}
	}
}
