// Stand-in do framework WK: operações com datas.
using System;

namespace WK
{
	public static class DateTimeHelper
	{
		/// <summary>Verdadeiro se o dia da data está entre os dias de início e fim (inclusive).</summary>
		public static bool DataNoPeriodo(DateTime data, DateTime inicio, DateTime fim)
		{
			return data.Date >= inicio.Date && data.Date <= fim.Date;
		}

		/// <summary>Data não informada ("00/00/0000"): DateTime.MinValue.</summary>
		public static bool EhDataZerada(DateTime data)
		{
			return data.Date == DateTime.MinValue.Date;
		}

		public static DateTime MaiorData(DateTime data1, DateTime data2)
		{
			return data1 > data2 ? data1 : data2;
		}
	}
}
