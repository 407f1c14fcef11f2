// Stand-in do framework WK: validador que compara a data do controle com a de outro controle (ou CompareDate).
using System;
using System.Windows.Forms;

namespace WK.Windows.Forms.Validators
{
	public class DateValidator : BaseValidator
	{
		public Control ControlToCompare { get; set; }

		public DateTime CompareDate { get; set; }

		public TipoComparacao TipoComparacao { get; set; }

		protected override bool EhValido()
		{
			DataTextBox controle = ControlToValidate as DataTextBox;
			if (controle == null || controle.Data == DateTime.MinValue)
				return true;
			DataTextBox outro = ControlToCompare as DataTextBox;
			DateTime comparada = outro != null ? outro.Data : CompareDate;
			if (comparada == DateTime.MinValue)
				return true;
			int c = controle.Data.CompareTo(comparada);
			switch (TipoComparacao)
			{
				case TipoComparacao.Igual: return c == 0;
				case TipoComparacao.Diferente: return c != 0;
				case TipoComparacao.LessThan: return c < 0;
				case TipoComparacao.LessThanEqual: return c <= 0;
				case TipoComparacao.GreaterThan: return c > 0;
				default: return c >= 0;
			}
		}
	}
}
