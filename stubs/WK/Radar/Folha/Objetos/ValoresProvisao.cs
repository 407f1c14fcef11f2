// Stand-in do framework WK: valores de uma provisão (provisão, 1/3, INSS e FGTS sobre ela).
using System;

namespace WK.Radar.Folha.Objetos
{
	[Serializable]
	public class ValoresProvisao
	{
		public ValorProvisao ValorProvisao { get; set; } = new ValorProvisao();

		public ValorProvisao UmTercoProvisao { get; set; } = new ValorProvisao();

		public ValorProvisao ProvisaoINSS { get; set; } = new ValorProvisao();

		public ValorProvisao ProvisaoFGTS { get; set; } = new ValorProvisao();

		private static ValoresProvisao Combina(ValoresProvisao a, ValoresProvisao b, Func<decimal, decimal, decimal> op)
		{
			a = a ?? new ValoresProvisao();
			b = b ?? new ValoresProvisao();
			ValoresProvisao r = new ValoresProvisao();
			r.ValorProvisao.Vlr = op(a.ValorProvisao.Vlr, b.ValorProvisao.Vlr);
			r.UmTercoProvisao.Vlr = op(a.UmTercoProvisao.Vlr, b.UmTercoProvisao.Vlr);
			r.ProvisaoINSS.Vlr = op(a.ProvisaoINSS.Vlr, b.ProvisaoINSS.Vlr);
			r.ProvisaoFGTS.Vlr = op(a.ProvisaoFGTS.Vlr, b.ProvisaoFGTS.Vlr);
			return r;
		}

		public static ValoresProvisao operator +(ValoresProvisao a, ValoresProvisao b)
		{
			return Combina(a, b, (x, y) => x + y);
		}

		public static ValoresProvisao operator -(ValoresProvisao a, ValoresProvisao b)
		{
			return Combina(a, b, (x, y) => x - y);
		}

		/// <summary>Cada valor aplicado a <paramref name="f"/> (p. ex. a parte de um centro de custo).</summary>
		public ValoresProvisao Aplica(Func<decimal, decimal> f)
		{
			return Combina(this, null, (x, y) => f(x));
		}
	}
}
