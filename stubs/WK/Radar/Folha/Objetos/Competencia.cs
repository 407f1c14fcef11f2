// Stand-in do framework WK: competência (mês/ano) de um cálculo da folha.
using System;
using System.Xml.Serialization;

namespace WK.Radar.Folha.Objetos
{
	[Serializable]
	public class Competencia : IComparable
	{
		/// <summary>Competência vazia (01/0001).</summary>
		public static readonly Competencia MinValue = new Competencia(DateTime.MinValue);

		public Competencia()
		{
		}

		public Competencia(int mes, int ano)
		{
			if (mes < 1 || mes > 12)
				throw new ArgumentOutOfRangeException("mes");
			Mes = mes;
			Ano = ano;
		}

		public Competencia(DateTime data) : this(data.Month, data.Year)
		{
		}

		public Competencia(MesAno mesAno) : this(mesAno.Mes, mesAno.Ano)
		{
		}

		public int Mes { get; set; }

		public int Ano { get; set; }

		[XmlIgnore]
		public DateTime DataInicial
		{
			get { return new DateTime(Ano, Mes, 1); }
		}

		[XmlIgnore]
		public DateTime DataFinal
		{
			get { return DataInicial.AddMonths(1).AddDays(-1); }
		}

		public MesAno ParaMesAno()
		{
			return new MesAno(Mes, Ano);
		}

		private int Valor
		{
			get { return Ano * 12 + Mes; }
		}

		public int CompareTo(object obj)
		{
			Competencia outra = obj as Competencia;
			return outra == null ? 1 : Valor.CompareTo(outra.Valor);
		}

		public override bool Equals(object obj)
		{
			Competencia outra = obj as Competencia;
			return outra != null && outra.Valor == Valor;
		}

		public override int GetHashCode()
		{
			return Valor;
		}

		public static bool operator ==(Competencia a, Competencia b)
		{
			return ReferenceEquals(a, null) ? ReferenceEquals(b, null) : a.Equals(b);
		}

		public static bool operator !=(Competencia a, Competencia b)
		{
			return !(a == b);
		}

		public static bool operator <(Competencia a, Competencia b)
		{
			return Compara(a, b) < 0;
		}

		public static bool operator >(Competencia a, Competencia b)
		{
			return Compara(a, b) > 0;
		}

		public static bool operator <=(Competencia a, Competencia b)
		{
			return Compara(a, b) <= 0;
		}

		public static bool operator >=(Competencia a, Competencia b)
		{
			return Compara(a, b) >= 0;
		}

		private static int Compara(Competencia a, Competencia b)
		{
			return ReferenceEquals(a, null) ? (ReferenceEquals(b, null) ? 0 : -1) : a.CompareTo(b);
		}

		public override string ToString()
		{
			return Mes.ToString("D2") + "/" + Ano.ToString("D4");
		}
	}
}
