// Stand-in do framework WK: chave composta de um mês/ano e um número (código de cálculo: AAAA-MMSSSS).
using System;

namespace WK
{
	[Serializable]
	public class ChaveComposta : IComparable
	{
		public ChaveComposta(MesAno mesAno, uint numero)
		{
			MesAno = mesAno;
			Numero = numero;
		}

		public MesAno MesAno { get; private set; }

		public uint Numero { get; private set; }

		/// <summary>Lê o texto de ToString (AAAA-MMSSSS); sem dígitos, a chave vazia.</summary>
		public static ChaveComposta Parse(string texto)
		{
			string digitos = texto == null ? "" : new string(Array.FindAll(texto.ToCharArray(), Char.IsDigit));
			if (digitos.Length < 6)
				return new ChaveComposta(new MesAno(), 0);
			int ano = int.Parse(digitos.Substring(0, 4));
			int mes = int.Parse(digitos.Substring(4, 2));
			uint numero = digitos.Length > 6 ? uint.Parse(digitos.Substring(6)) : 0;
			return new ChaveComposta(mes >= 1 && mes <= 12 ? new MesAno(mes, ano) : new MesAno(), numero);
		}

		private long Valor
		{
			get { return ((long)MesAno.Ano * 100 + MesAno.Mes) * 10000 + Numero; }
		}

		public int CompareTo(object obj)
		{
			ChaveComposta outra = obj as ChaveComposta;
			return outra == null ? 1 : Valor.CompareTo(outra.Valor);
		}

		public override bool Equals(object obj)
		{
			ChaveComposta outra = obj as ChaveComposta;
			return outra != null && outra.Valor == Valor;
		}

		public override int GetHashCode()
		{
			return Valor.GetHashCode();
		}

		public static bool operator <(ChaveComposta a, ChaveComposta b)
		{
			return a.CompareTo(b) < 0;
		}

		public static bool operator >(ChaveComposta a, ChaveComposta b)
		{
			return a.CompareTo(b) > 0;
		}

		/// <summary>AAAA-MMSSSS; vazio sem número (cálculo ainda não gravado).</summary>
		public override string ToString()
		{
			if (Numero == 0)
				return "";
			return MesAno.Ano.ToString("D4") + "-" + MesAno.Mes.ToString("D2") + Numero.ToString("D4");
		}
	}
}
