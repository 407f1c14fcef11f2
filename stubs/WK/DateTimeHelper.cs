// Stand-in do framework WK: operações com datas.
using System;

namespace WK
{
	public static class DateTimeHelper
	{
		/// <summary>Data e hora atuais.</summary>
		public static DateTime Now
		{
			get { return DateTime.Now; }
		}

		public static DateTime MontaData(int dia, int mes, int ano)
		{
			return new DateTime(ano, mes, dia);
		}

		/// <summary>Verdadeiro se o dia da data está entre os dias de início e fim (inclusive).</summary>
		public static bool DataNoPeriodo(DateTime data, DateTime inicio, DateTime fim)
		{
			return data.Date >= inicio.Date && data.Date <= fim.Date;
		}

		/// <summary>Data não informada ("00/00/0000"): DateTime.MinValue.</summary>
		public static bool EhDataZerada(this DateTime data)
		{
			return data.Date == DateTime.MinValue.Date;
		}

		public static DateTime MaiorData(DateTime data1, DateTime data2)
		{
			return data1 > data2 ? data1 : data2;
		}

		public static DateTime MenorData(DateTime data1, DateTime data2)
		{
			return data1 < data2 ? data1 : data2;
		}

		/// <summary>Dias de <paramref name="inicio"/> a <paramref name="fim"/>, contando os dois (do dia 1 ao 10: 10).</summary>
		public static int DiasDiferenca(DateTime inicio, DateTime fim)
		{
			return (fim.Date - inicio.Date).Days + 1;
		}

		/// <summary>A data está entre o início e o fim; um fim zerado é um período ainda aberto.</summary>
		public static bool DataHoraNoPeriodo(DateTime data, DateTime inicio, DateTime fim)
		{
			return data >= inicio && (EhDataZerada(fim) || data <= fim);
		}

		/// <summary>Idade, em anos completos, na data <paramref name="em"/>.</summary>
		public static int GetIdade(DateTime nascimento, DateTime em)
		{
			int idade = em.Year - nascimento.Year;
			if (em.Month < nascimento.Month || (em.Month == nascimento.Month && em.Day < nascimento.Day))
				idade--;
			return idade;
		}
	}
}
