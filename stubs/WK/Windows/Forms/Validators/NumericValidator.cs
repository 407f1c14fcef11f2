// Stand-in do framework WK: validador de um número entre MinValue e MaxValue (limites vazios não valem).
using System;
using System.Globalization;

namespace WK.Windows.Forms.Validators
{
	public enum NumericDataType
	{
		Integer,
		Short,
		Double,
		Decimal
	}

	public class NumericValidator : BaseValidator
	{
		public string MinValue { get; set; }

		public string MaxValue { get; set; }

		public NumericDataType NumericDataType { get; set; }

		protected override bool EhValido()
		{
			string texto = Texto(ControlToValidate);
			if (texto.Length == 0)
				return true;
			decimal valor;
			if (!decimal.TryParse(texto, NumberStyles.Number, Propriedade.Cultura, out valor))
				return false;
			if ((NumericDataType == NumericDataType.Integer || NumericDataType == NumericDataType.Short) && valor != decimal.Truncate(valor))
				return false;
			decimal limite;
			if (!String.IsNullOrEmpty(MinValue) && decimal.TryParse(MinValue, NumberStyles.Number, Propriedade.Cultura, out limite) && valor < limite)
				return false;
			if (!String.IsNullOrEmpty(MaxValue) && decimal.TryParse(MaxValue, NumberStyles.Number, Propriedade.Cultura, out limite) && valor > limite)
				return false;
			return true;
		}
	}
}
