// Apoio dos testes: o armazém de exemplo copiado para uma pasta temporária e os campos das telas.
using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Radar.Tests
{
	internal static class Armazem
	{
		public static string PastaTestes([CallerFilePath] string arquivo = "")
		{
			return Path.GetDirectoryName(arquivo);
		}

		public static void Copia(string origem, string destino)
		{
			Directory.CreateDirectory(destino);
			foreach (string arquivo in Directory.GetFiles(origem))
				File.Copy(arquivo, Path.Combine(destino, Path.GetFileName(arquivo)));
			foreach (string sub in Directory.GetDirectories(origem))
				Copia(sub, Path.Combine(destino, Path.GetFileName(sub)));
		}

		public static T Campo<T>(object alvo, string nome)
		{
			for (Type tipo = alvo.GetType(); tipo != null; tipo = tipo.BaseType)
			{
				FieldInfo campo = tipo.GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
				if (campo != null)
					return (T)campo.GetValue(alvo);
			}
			throw new MissingFieldException(alvo.GetType().Name, nome);
		}
	}
}
