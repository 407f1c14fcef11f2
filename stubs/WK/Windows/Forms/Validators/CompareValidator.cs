// Stand-in do framework WK: validador que recusa o controle cujo texto é o valor de comparação (ex.: "(Nenhum)").
namespace WK.Windows.Forms.Validators
{
	public class CompareValidator : BaseValidator
	{
		public string ValorComparacao { get; set; }

		protected override bool EhValido()
		{
			return Texto(ControlToValidate) != (ValorComparacao ?? "").Trim();
		}
	}
}
