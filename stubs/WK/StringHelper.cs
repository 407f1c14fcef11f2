// Stand-in do framework WK: formatação de textos usada pelas telas.
using System;
using System.Linq;
using System.Globalization;

namespace WK
{
	public static class StringHelper
	{
		public enum Alignment
		{
			Esquerda,
			Direita
		}

		/// <summary>Só os dígitos do texto.</summary>
		public static string OnlyNumbers(this string texto)
		{
			return new string((texto ?? "").Where(Char.IsDigit).ToArray());
		}

		public static bool IsNullOrEmpty(string texto)
		{
			return String.IsNullOrEmpty(texto);
		}

		/// <summary>Endereço de e-mail no formato nome@dominio.</summary>
		public static bool ValidaEmail(string email)
		{
			return email != null && System.Text.RegularExpressions.Regex.IsMatch(email.Trim(), @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
		}

		/// <summary>Completa o texto até o tamanho com o caractere, à esquerda (Direita) ou à direita (Esquerda).</summary>
		public static string FormatString(string texto, int tamanho, Alignment alinhamento, char preenchimento)
		{
			texto = texto ?? "";
			return alinhamento == Alignment.Direita ? texto.PadLeft(tamanho, preenchimento) : texto.PadRight(tamanho, preenchimento);
		}

		/// <summary>O texto como número; 0 quando não é número.</summary>
		public static uint ParaUint(this string texto)
		{
			return Conversao.ParaUint(texto);
		}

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
