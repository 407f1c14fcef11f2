// Stand-in do framework WK: verifica os validadores de uma tela; mostra o erro do primeiro que falha junto
// ao controle (sem janela modal) e põe o foco nele.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using WK.Radar;

namespace WK.Windows.Forms.Validators
{
	public class ValidatorCollection : Collection<BaseValidator>
	{
		public void AddRange(BaseValidator[] validadores)
		{
			foreach (BaseValidator validador in validadores)
				Add(validador);
		}

		/// <summary>Remove os validadores do controle.</summary>
		public void RemoveControl(System.Windows.Forms.Control controle)
		{
			for (int i = Count - 1; i >= 0; i--)
				if (this[i].ControlToValidate == controle)
					RemoveAt(i);
		}
	}

	public class FormValidator : Component
	{
		private readonly ValidatorCollection validators = new ValidatorCollection();
		private readonly ErrorProvider errorProvider = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };

		public FormValidator()
		{
		}

		public FormValidator(IContainer container) : this()
		{
			container.Add(this);
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ValidatorCollection Validators
		{
			get { return validators; }
		}

		public Modulo Modulo { get; set; }

		/// <summary>Mensagem do primeiro validador que falhou na última verificação.</summary>
		[Browsable(false)]
		public string ErrorMessage { get; private set; }

		/// <summary>Verifica os validadores em ordem; falso no primeiro que falha.</summary>
		[Browsable(false)]
		public bool IsValid
		{
			get
			{
				ErrorMessage = null;
				foreach (BaseValidator validador in validators)
					if (validador.ControlToValidate != null && !(validador.ControlToValidate is TabPage))
						errorProvider.SetError(validador.ControlToValidate, "");
				foreach (BaseValidator validador in validators)
				{
					if (validador.Valida())
						continue;
					ErrorMessage = validador.Mensagem;
					Control controle = validador.ControlToValidate;
					if (controle != null)
					{
						// O Mono não põe o ícone de erro numa TabPage (o pai é a TabControl).
						if (!(controle is TabPage))
							errorProvider.SetError(controle, ErrorMessage ?? "");
						if (controle.CanFocus)
							controle.Focus();
					}
					return false;
				}
				return true;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				errorProvider.Dispose();
			base.Dispose(disposing);
		}
	}
}
