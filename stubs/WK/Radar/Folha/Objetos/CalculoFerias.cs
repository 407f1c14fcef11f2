// Stand-in do framework WK: um cálculo de férias de um período aquisitivo (o período de gozo/abono e o cálculo da folha gerado).
using System;

namespace WK.Radar.Folha.Objetos
{
	[Serializable]
	public class CalculoFerias : DefinicaoPeriodoFerias, ICloneable
	{
		public CalculoFerias()
		{
		}

		public CalculoFerias(CalculoFerias src)
		{
			CopiaPeriodo(src);
			IdCalculo = src.IdCalculo;
			IdFeriasColetivas = src.IdFeriasColetivas;
			Indice = src.Indice;
		}

		/// <summary>Cálculo da folha de férias gerado (0 enquanto não calculado).</summary>
		public uint IdCalculo { get; set; }

		/// <summary>Férias coletivas que geraram este cálculo (0 nas individuais).</summary>
		public uint IdFeriasColetivas { get; set; }

		/// <summary>Posição (1, 2, ...) do cálculo no período aquisitivo; 0 enquanto não gravado.</summary>
		public int Indice { get; set; }

		public object Clone()
		{
			return new CalculoFerias(this);
		}

		/// <summary>Iguais quando têm o mesmo índice e os mesmos dados do período.</summary>
		public static bool operator ==(CalculoFerias a, CalculoFerias b)
		{
			if (ReferenceEquals(a, b))
				return true;
			if (ReferenceEquals(a, null) || ReferenceEquals(b, null))
				return false;
			return a.Indice == b.Indice && a.IdFeriasColetivas == b.IdFeriasColetivas && a.MesmoPeriodo(b);
		}

		public static bool operator !=(CalculoFerias a, CalculoFerias b)
		{
			return !(a == b);
		}
	}
}
