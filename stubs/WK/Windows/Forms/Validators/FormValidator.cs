// Stand-in do framework WK: verifica os validadores de uma tela; mostra a mensagem do primeiro que falha,
// com a aba do controle escolhida, o ícone de erro junto a ele (até que fique válido) e o foco nele.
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

		/// <summary>Deixa o campo à vista: as pastas que o contêm são escolhidas.</summary>
		public static void MostraCampo(Control controle)
		{
			for (Control aba = controle; aba.Parent != null; aba = aba.Parent)
				if (aba is TabPage && aba.Parent is TabControl)
					((TabControl)aba.Parent).SelectedTab = (TabPage)aba;
		}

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
						MostraCampo(controle);
						// O Mono não põe o ícone de erro numa TabPage (o pai é a TabControl).
						if (!(controle is TabPage))
						{
							errorProvider.SetError(controle, ErrorMessage ?? "");
							controle.Validated -= ConfereControle;
							controle.Validated += ConfereControle;
							controle.TextChanged -= ConfereControle;
							controle.TextChanged += ConfereControle;
						}
						if (controle.CanFocus)
							controle.Focus();
					}
					if (!String.IsNullOrEmpty(ErrorMessage))
					{
						Form form = controle != null ? controle.FindForm() : null;
						MessageBox.Show(form, ErrorMessage, WinApp.Current != null && WinApp.Current.Nome != null ? WinApp.Current.Nome : form != null ? form.Text : "",
							MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
					return false;
				}
				return true;
			}
		}

		/// <summary>O ícone de erro sai quando o campo fica válido (o usuário o deixa ou o valor muda).</summary>
		private void ConfereControle(object sender, EventArgs e)
		{
			Control controle = (Control)sender;
			foreach (BaseValidator validador in validators)
				if (validador.ControlToValidate == controle && !validador.Valida())
					return;
			errorProvider.SetError(controle, "");
			controle.Validated -= ConfereControle;
			controle.TextChanged -= ConfereControle;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				errorProvider.Dispose();
			base.Dispose(disposing);
		}
	}
}
