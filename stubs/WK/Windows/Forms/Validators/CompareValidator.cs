// Stand-in do framework WK: validador que recusa o controle cujo texto é o valor de comparação (ex.: "(Nenhum)").
namespace WK.Windows.Forms.Validators
{
	public class CompareValidator : BaseValidator
	{
		public string ValorComparacao { get; set; }

		/// <summary>Controle cujo texto é comparado ao do controle validado (TipoComparacao diz como).</summary>
		public System.Windows.Forms.Control ControleComparacao { get; set; }

		public WK.TipoComparacao TipoComparacao { get; set; }

		protected override bool EhValido()
		{
			if (ControleComparacao != null)
			{
				int comparacao = System.String.Compare(Texto(ControlToValidate), Texto(ControleComparacao), System.StringComparison.CurrentCultureIgnoreCase);
				switch (TipoComparacao)
				{
					case WK.TipoComparacao.Igual: return comparacao == 0;
					case WK.TipoComparacao.Diferente: return comparacao != 0;
					case WK.TipoComparacao.LessThan: return comparacao < 0;
					case WK.TipoComparacao.LessThanEqual: return comparacao <= 0;
					case WK.TipoComparacao.GreaterThan: return comparacao > 0;
					default: return comparacao >= 0;
				}
			}
			return Texto(ControlToValidate) != (ValorComparacao ?? "").Trim();
		}
	}
}
