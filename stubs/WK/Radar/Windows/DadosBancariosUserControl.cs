// Stand-in do framework WK: pasta da conta bancária do trabalhador (banco, agência, conta, chave PIX).
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using WK.Radar.Objetos;
using WK.Windows.Forms.Validators;

namespace WK.Radar.Windows
{
	/// <summary>
	/// Four labelled text boxes hold bank, branch, account and PIX key. SetDadosBancarios fills
	/// them, treating null as an empty DadosBancarios, and GetDadosBancarios returns the trimmed
	/// texts. The PIX validator accepts at most 77 trimmed characters, and SugereChavePix fills the
	/// key only while it is blank.
	/// </summary>
	public class DadosBancariosUserControl : UserControl
	{
		private readonly TextBox bancoTextBox = new TextBox { Name = "bancoTextBox" };
		private readonly TextBox agenciaTextBox = new TextBox { Name = "agenciaTextBox" };
		private readonly TextBox contaTextBox = new TextBox { Name = "contaTextBox" };
		private readonly TextBox chavePixTextBox = new TextBox { Name = "chavePixTextBox" };
		private readonly NumericValidator agenciaExcedeNumericValidator = new NumericValidator { MinValue = "0", MaxValue = "99999", NumericDataType = NumericDataType.Integer, ErrorMessage = "A agência tem no máximo 5 dígitos." };
		private readonly CustomValidator chavePixCustomValidator = new CustomValidator { ErrorMessage = "Chave PIX inválida." };

		public DadosBancariosUserControl()
		{
			int y = 8;
			foreach (var campo in new[] { Tuple.Create("Banco:", bancoTextBox), Tuple.Create("Agência:", agenciaTextBox), Tuple.Create("Conta:", contaTextBox), Tuple.Create("Chave PIX:", chavePixTextBox) })
			{
				Controls.Add(new Label { Text = campo.Item1, Location = new Point(8, y + 3), AutoSize = true });
				campo.Item2.Location = new Point(100, y);
				campo.Item2.Width = 220;
				Controls.Add(campo.Item2);
				y += 26;
			}
			agenciaExcedeNumericValidator.ControlToValidate = agenciaTextBox;
			chavePixCustomValidator.ControlToValidate = chavePixTextBox;
			chavePixCustomValidator.CustomValidation += (s, e) => e.IsValid = chavePixTextBox.Text.Trim().Length <= 77;
		}

		public BaseValidator AgenciaExcedeNumericValidator
		{
			get { return agenciaExcedeNumericValidator; }
		}

		public BaseValidator ChavePixCustomValidator
		{
			get { return chavePixCustomValidator; }
		}

		/// <summary>Sugere a chave PIX (CPF, celular ou e-mail) quando ainda não há uma.</summary>
		public void SugereChavePix(TipoChavePix tipo, string valor)
		{
			string chave = tipo == TipoChavePix.CPF ? StringHelper.OnlyNumbers(valor) : (valor ?? "").Trim();
			// Sem letras nem dígitos (o "+" do celular não informado) não é chave.
			if (chavePixTextBox.Text.Trim().Length == 0 && chave.Any(Char.IsLetterOrDigit))
				chavePixTextBox.Text = chave;
		}

		public void SetDadosBancarios(DadosBancarios dados)
		{
			dados = dados ?? new DadosBancarios();
			bancoTextBox.Text = dados.Banco;
			agenciaTextBox.Text = dados.Agencia;
			contaTextBox.Text = dados.Conta;
			chavePixTextBox.Text = dados.ChavePix;
		}

		public DadosBancarios GetDadosBancarios()
		{
			return new DadosBancarios { Banco = bancoTextBox.Text.Trim(), Agencia = agenciaTextBox.Text.Trim(), Conta = contaTextBox.Text.Trim(), ChavePix = chavePixTextBox.Text.Trim() };
		}
	}
}
