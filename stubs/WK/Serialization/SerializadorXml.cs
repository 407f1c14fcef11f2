// Stand-in do framework WK: leitura e gravação de objetos em arquivos XML.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace WK.Serialization
{
	public static class SerializadorXml
	{
		private static readonly object trava = new object();
		private static readonly Dictionary<string, XmlSerializer> serializadores = new Dictionary<string, XmlSerializer>();

		/// <summary>Lê o objeto gravado em <paramref name="arquivo"/>; o padrão de T se o arquivo não existe.</summary>
		public static T Le<T>(string arquivo, string raiz)
		{
			lock (trava)
			{
				if (!File.Exists(arquivo))
					return default(T);
				using (StreamReader reader = new StreamReader(arquivo))
					return (T)Serializador(typeof(T), raiz).Deserialize(reader);
			}
		}

		public static void Grava<T>(string arquivo, string raiz, T obj)
		{
			lock (trava)
			{
				string temp = arquivo + ".tmp";
				using (StreamWriter writer = new StreamWriter(temp))
					Serializador(typeof(T), raiz).Serialize(writer, obj);
				if (File.Exists(arquivo))
					File.Delete(arquivo);
				File.Move(temp, arquivo);
			}
		}

		// Um serializador por tipo e raiz (o XmlSerializer com raiz própria não é reaproveitado pelo .NET).
		private static XmlSerializer Serializador(Type tipo, string raiz)
		{
			string chave = tipo.FullName + "|" + raiz;
			XmlSerializer serializador;
			if (!serializadores.TryGetValue(chave, out serializador))
				serializadores[chave] = serializador = new XmlSerializer(tipo, new XmlRootAttribute(raiz));
			return serializador;
		}
	}
}
