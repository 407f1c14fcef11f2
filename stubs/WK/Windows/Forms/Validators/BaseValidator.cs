// Stand-in do framework WK: validador de um controle de tela (o FormValidator os verifica todos).
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace WK.Windows.Forms.Validators
{
	public abstract class BaseValidator : Component
	{
		protected BaseValidator()
		{
			Enabled = true;
		}

		public Control ControlToValidate { get; set; }

		public string ErrorMessage { get; set; }

		/// <summary>Verdadeiro: a mensagem é a que o tratador do validador informa.</summary>
		public bool CustomMessage { get; set; }

		public bool Enabled { get; set; }

		/// <summary>Mensagem da última validação que falhou.</summary>
		[Browsable(false)]
		public string Mensagem { get; protected set; }

		/// <summary>Verdadeiro quando o valor do controle é válido (validador desligado é sempre válido).</summary>
		public bool Valida()
		{
			Mensagem = ErrorMessage;
			// Um campo desabilitado não pode ser corrigido pelo usuário: não é validado.
			return !Enabled || (ControlToValidate != null && !ControlToValidate.Enabled) || EhValido();
		}

		/// <summary>Valida agora (o mesmo que Valida()).</summary>
		[Browsable(false)]
		public bool IsValid
		{
			get { return Valida(); }
		}

		protected abstract bool EhValido();

		/// <summary>Texto do controle; a data de um DataTextBox; vazio sem controle.</summary>
		protected static string Texto(Control controle)
		{
			return controle == null ? "" : controle.Text.Trim();
		}
	}
}
