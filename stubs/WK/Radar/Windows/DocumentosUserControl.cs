// Stand-in do framework WK: pasta dos documentos do trabalhador (CPF, PIS, CTPS, RG, título, reservista, cartão SUS).
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WK.Objetos;
using WK.Radar.Objetos;
using WK.Windows.Forms.Validators;

namespace WK.Radar.Windows
{
	/// <summary>
	/// Eight labelled text boxes show a DocumentosColaborador. MostraDocumentos keeps the object it
	/// gets, with null becoming an empty one, and RecuperaDocumentos returns a clone holding the
	/// trimmed texts, creating PIS and CTPS when they are absent. EhValido takes the CPF's digits
	/// and accepts none, or eleven digits that are not all equal whose two check digits follow
	/// modulo 11. The first uses weights 10 down to 2 over nine digits, the second 11 down to 2
	/// over ten, and a remainder under 2 gives 0. On failure it brings the field forward and warns
	/// the user.
	/// </summary>
	public class DocumentosUserControl : UserControl
	{
		private readonly TextBox cpfTextBox = new TextBox { Name = "cpfTextBox" };
		private readonly TextBox pisTextBox = new TextBox { Name = "pisTextBox" };
		private readonly TextBox ctpsTextBox = new TextBox { Name = "ctpsTextBox" };
		private readonly TextBox serieCtpsTextBox = new TextBox { Name = "serieCtpsTextBox" };
		private readonly TextBox rgTextBox = new TextBox { Name = "rgTextBox" };
		private readonly TextBox tituloTextBox = new TextBox { Name = "tituloTextBox" };
		private readonly TextBox reservistaTextBox = new TextBox { Name = "reservistaTextBox" };
		private readonly TextBox cartaoSaudeTextBox = new TextBox { Name = "cartaoSaudeTextBox" };
		private DocumentosColaborador documentos = new DocumentosColaborador();

		public DocumentosUserControl()
		{
			int y = 8;
			foreach (var campo in new[] { Tuple.Create("CPF:", cpfTextBox), Tuple.Create("PIS/PASEP:", pisTextBox), Tuple.Create("CTPS:", ctpsTextBox),
				Tuple.Create("Série CTPS:", serieCtpsTextBox), Tuple.Create("RG:", rgTextBox), Tuple.Create("Título de eleitor:", tituloTextBox),
				Tuple.Create("Certificado de reservista:", reservistaTextBox), Tuple.Create("Cartão SUS:", cartaoSaudeTextBox) })
			{
				Controls.Add(new Label { Text = campo.Item1, Location = new Point(8, y + 3), AutoSize = true });
				campo.Item2.Location = new Point(160, y);
				campo.Item2.Width = 160;
				Controls.Add(campo.Item2);
				y += 26;
			}
		}

		public Control NumeroCartaoSaudeTextBox
		{
			get { return cartaoSaudeTextBox; }
		}

		/// <summary>Data de demissão do trabalhador (os documentos a usam para a renovação).</summary>
		public DateTime DataDemissao { get; private set; }

		public void AtualizaDataDemissao(DateTime data)
		{
			DataDemissao = data;
		}

		public void HabilitaRenovacaoTextBox(bool habilitar)
		{
			reservistaTextBox.Enabled = habilitar;
		}

		public string GetCPF()
		{
			return cpfTextBox.Text;
		}

		public void SetCPFText(string cpf)
		{
			cpfTextBox.Text = cpf;
		}

		public void SetFocusCPFTextBox()
		{
			cpfTextBox.Focus();
		}

		/// <summary>Os documentos copiados viram registros novos (sem os ids dos históricos do original).</summary>
		public void SetaIdsCamposHistoricoCopiaFiel(Funcionario funcionario)
		{
			documentos = documentos.Clone();
		}

		/// <summary>CPF vazio ou com os dígitos verificadores certos; senão a pasta dos documentos vem à frente e o usuário é avisado.</summary>
		public bool EhValido()
		{
			if (CPFValido(StringHelper.OnlyNumbers(cpfTextBox.Text)))
				return true;
			FormValidator.MostraCampo(cpfTextBox);
			cpfTextBox.Focus();
			MessageBox.Show(FindForm(), "CPF inválido.", FindForm()?.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			return false;
		}

		private static bool CPFValido(string cpf)
		{
			if (cpf.Length == 0)
				return true;
			if (cpf.Length != 11 || cpf.Distinct().Count() == 1)
				return false;
			for (int n = 9; n <= 10; n++)
			{
				int soma = 0;
				for (int i = 0; i < n; i++)
					soma += (cpf[i] - '0') * (n + 1 - i);
				int digito = soma % 11 < 2 ? 0 : 11 - soma % 11;
				if (digito != cpf[n] - '0')
					return false;
			}
			return true;
		}

		public void MostraDocumentos(DocumentosColaborador documentosColaborador, DateTime dataAdmissao)
		{
			documentos = documentosColaborador ?? new DocumentosColaborador();
			cpfTextBox.Text = documentos.CPF;
			pisTextBox.Text = documentos.Pis == null ? "" : documentos.Pis.Valor;
			ctpsTextBox.Text = documentos.CTPS == null ? "" : documentos.CTPS.Numero;
			serieCtpsTextBox.Text = documentos.CTPS == null ? "" : documentos.CTPS.Serie;
			rgTextBox.Text = documentos.RG;
			tituloTextBox.Text = documentos.TituloEleitor;
			reservistaTextBox.Text = documentos.CertificadoReservista;
			cartaoSaudeTextBox.Text = documentos.NumeroCartaoSaude;
		}

		public DocumentosColaborador RecuperaDocumentos()
		{
			DocumentosColaborador novos = documentos.Clone();
			novos.CPF = cpfTextBox.Text.Trim();
			novos.Pis = novos.Pis ?? new PIS();
			novos.Pis.Valor = pisTextBox.Text.Trim();
			novos.CTPS = novos.CTPS ?? new CarteiraTrabalho();
			novos.CTPS.Numero = ctpsTextBox.Text.Trim();
			novos.CTPS.Serie = serieCtpsTextBox.Text.Trim();
			novos.RG = rgTextBox.Text.Trim();
			novos.TituloEleitor = tituloTextBox.Text.Trim();
			novos.CertificadoReservista = reservistaTextBox.Text.Trim();
			novos.NumeroCartaoSaude = cartaoSaudeTextBox.Text.Trim();
			return novos;
		}
	}
}
