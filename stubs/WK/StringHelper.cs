// Stand-in do framework WK: formatação de textos usada pelas telas.
using System;
using System.Globalization;

namespace WK
{
	public static class StringHelper
	{
		/// <summary>Data no formato dd/mm/aaaa; vazio para DateTime.MinValue.</summary>
		public static string FormatDateTimeToString(DateTime data)
		{
			return data == DateTime.MinValue ? "" : data.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
		}

		/// <summary>O texto com a primeira letra maiúscula.</summary>
		public static string FirstCharToUpper(string texto)
		{
			if (String.IsNullOrEmpty(texto))
				return texto;
			return Char.ToUpper(texto[0], new CultureInfo("pt-BR")) + texto.Substring(1);
		}
	}
}
