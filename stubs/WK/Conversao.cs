// Stand-in do framework WK: conversões de valores.
using System;

namespace WK
{
	public static class Conversao
	{
		/// <summary>O texto (ou número) como inteiro sem sinal; 0 quando vazio ou inválido.</summary>
		public static uint ParaUint(object valor)
		{
			uint numero;
			return valor != null && uint.TryParse(valor.ToString().Trim(), out numero) ? numero : 0;
		}

		public static MesAno ParaMesAno(DateTime data)
		{
			return new MesAno(data);
		}

		/// <summary>O valor como texto (sem zeros decimais à toa: 30, 12,5).</summary>
		public static string ParaString(decimal valor)
		{
			return valor.ToString("0.##", new System.Globalization.CultureInfo("pt-BR"));
		}

		/// <summary>O número do texto (0 se vazio ou inválido).</summary>
		public static decimal ParaDecimal(string texto)
		{
			decimal valor;
			return Decimal.TryParse(texto, System.Globalization.NumberStyles.Number, new System.Globalization.CultureInfo("pt-BR"), out valor) ? valor : 0;
		}
	}
}
