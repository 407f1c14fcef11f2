// Stand-in do framework WK: validador de preenchimento obrigatório.
using System;

namespace WK.Windows.Forms.Validators
{
	public class RequiredFieldValidator : BaseValidator
	{
		protected override bool EhValido()
		{
			DataTextBox data = ControlToValidate as DataTextBox;
			if (data != null)
				return data.Data != DateTime.MinValue;
			return Texto(ControlToValidate).Length > 0;
		}
	}
}
