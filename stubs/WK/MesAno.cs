// Stand-in do framework WK: mês/ano (período mensal).
using System;

namespace WK
{
	[Serializable]
	public class MesAno : IComparable
	{
		public MesAno()
		{
		}

		public MesAno(int mes, int ano)
		{
			if (mes < 1 || mes > 12)
				throw new ArgumentOutOfRangeException("mes");
			Mes = mes;
			Ano = ano;
		}

		public MesAno(DateTime data) : this(data.Month, data.Year)
		{
		}

		public int Mes { get; set; }

		public int Ano { get; set; }

		public DateTime DataInicial
		{
			get { return new DateTime(Ano, Mes, 1); }
		}

		public DateTime DataFinal
		{
			get { return DataInicial.AddMonths(1).AddDays(-1); }
		}

		/// <summary>Mês/ano somado de <paramref name="meses"/> meses.</summary>
		public MesAno Adiciona(int meses)
		{
			return new MesAno(DataInicial.AddMonths(meses));
		}

		private int Valor
		{
			get { return Ano * 12 + Mes; }
		}

		public int CompareTo(object obj)
		{
			MesAno outro = obj as MesAno;
			return outro == null ? 1 : Valor.CompareTo(outro.Valor);
		}

		public override bool Equals(object obj)
		{
			MesAno outro = obj as MesAno;
			return outro != null && outro.Valor == Valor;
		}

		public override int GetHashCode()
		{
			return Valor;
		}

		public static bool operator ==(MesAno a, MesAno b)
		{
			return ReferenceEquals(a, null) ? ReferenceEquals(b, null) : a.Equals(b);
		}

		public static bool operator !=(MesAno a, MesAno b)
		{
			return !(a == b);
		}

		public static bool operator <(MesAno a, MesAno b)
		{
			return a.CompareTo(b) < 0;
		}

		public static bool operator >(MesAno a, MesAno b)
		{
			return a.CompareTo(b) > 0;
		}

		public static bool operator <=(MesAno a, MesAno b)
		{
			return a.CompareTo(b) <= 0;
		}

		public static bool operator >=(MesAno a, MesAno b)
		{
			return a.CompareTo(b) >= 0;
		}

		public override string ToString()
		{
			return Mes.ToString("D2") + "/" + Ano.ToString("D4");
		}

		/// <summary>Com <paramref name="nomeMes"/>, o mês por extenso (p. ex. "Março/2014").</summary>
		public string ToString(bool nomeMes)
		{
			if (!nomeMes)
				return ToString();
			string nome = System.Globalization.CultureInfo.GetCultureInfo("pt-BR").DateTimeFormat.GetMonthName(Mes);
			return Char.ToUpper(nome[0]) + nome.Substring(1) + "/" + Ano.ToString("D4");
		}
	}
}
