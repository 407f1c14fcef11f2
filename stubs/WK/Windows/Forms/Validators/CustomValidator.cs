// Stand-in do framework WK: validador cuja regra é o tratador de CustomValidation da tela.
using System;

namespace WK.Windows.Forms.Validators
{
	public delegate void CustomValidationEventHandler(object sender, CustomValidationEventArgs e);

	public class CustomValidationEventArgs : EventArgs
	{
		public CustomValidationEventArgs(string errorMessage)
		{
			IsValid = true;
			ErrorMessage = errorMessage;
		}

		public bool IsValid { get; set; }

		public string ErrorMessage { get; set; }
	}

	public class CustomValidator : BaseValidator
	{
		/// <summary>Disparado com o controle validado como sender.</summary>
		public event CustomValidationEventHandler CustomValidation;

		protected override bool EhValido()
		{
			CustomValidationEventArgs e = new CustomValidationEventArgs(ErrorMessage);
			CustomValidation?.Invoke((object)ControlToValidate ?? this, e);
			Mensagem = e.ErrorMessage;
			return e.IsValid;
		}
	}
}
