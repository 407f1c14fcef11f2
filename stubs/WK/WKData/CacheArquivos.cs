// Stand-in do framework WK: cache dos arquivos de dados abertos por um serviço, indexado pelo nome do arquivo.
using System;
using System.Collections.Generic;

namespace WK.WKData
{
	public class CacheArquivos<T>
	{
		private readonly Dictionary<string, T> arquivos = new Dictionary<string, T>(StringComparer.OrdinalIgnoreCase);
		private readonly Func<string, T> abre;

		/// <param name="abre">Cria o objeto de um arquivo a partir do seu nome.</param>
		public CacheArquivos(Func<string, T> abre)
		{
			this.abre = abre;
		}

		public T this[string arquivo]
		{
			get
			{
				lock (arquivos)
				{
					T obj;
					if (!arquivos.TryGetValue(arquivo, out obj))
						arquivos[arquivo] = obj = abre(arquivo);
					return obj;
				}
			}
		}
	}
}
