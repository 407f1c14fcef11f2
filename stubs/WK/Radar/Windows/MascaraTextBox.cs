// Stand-in do framework WK: caixa de texto com máscara ('#' é um dígito; os outros caracteres são fixos).
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace WK.Radar.Windows
{
	public enum TipoDigito
	{
		Inteiro,
		Numerico,
		Caracteres,
		Todos,
		FixaEMascara
	}

	public class MascaraTextBox : TextBox
	{
		private TipoMascaraPadrao mascaraPadrao;

		/// <summary>Máscara de um documento (CNPJ: 00.000.000/0000-00; CPF: 000.000.000-00).</summary>
		public TipoMascaraPadrao MascaraPadrao
		{
			get { return mascaraPadrao; }
			set
			{
				mascaraPadrao = value;
				Mascara = value == TipoMascaraPadrao.CPF ? "###.###.###-##" : "##.###.###/####-##";
			}
		}

		/// <summary>Os dígitos verificadores do documento digitado (CPF ou CNPJ) conferem.</summary>
		public bool DigitoValido()
		{
			string digitos = new string(TextoNaoFormatado.Where(char.IsDigit).ToArray());
			int[] pesos1 = mascaraPadrao == TipoMascaraPadrao.CPF ? new[] { 10, 9, 8, 7, 6, 5, 4, 3, 2 } : new[] { 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };
			int[] pesos2 = mascaraPadrao == TipoMascaraPadrao.CPF ? new[] { 11, 10, 9, 8, 7, 6, 5, 4, 3, 2 } : new[] { 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };
			if (digitos.Length != pesos2.Length + 1 || digitos.Distinct().Count() == 1)
				return false;
			return Digito(digitos, pesos1) == digitos[pesos1.Length] - '0' && Digito(digitos, pesos2) == digitos[pesos2.Length] - '0';
		}

		private static int Digito(string digitos, int[] pesos)
		{
			int soma = 0;
			for (int i = 0; i < pesos.Length; i++)
				soma += (digitos[i] - '0') * pesos[i];
			int resto = soma % 11;
			return resto < 2 ? 0 : 11 - resto;
		}

		private string mascara = "";

		/// <summary>Máscara do texto, p. ex. "####-######".</summary>
		public string Mascara
		{
			get { return mascara; }
			set
			{
				mascara = value ?? "";
				if (mascara.Length > 0)
					MaxLength = mascara.Length;
				Text = TextoNaoFormatado;
			}
		}

		public string MensagemErro { get; set; }

		public bool MostrarMascaraSempre { get; set; }

		public TipoDigito TipoDigito { get; set; }

		/// <summary>Zero conta como valor válido.</summary>
		public bool ValidaZero { get; set; }

		/// <summary>O texto sem os caracteres fixos da máscara.</summary>
		public string TextoNaoFormatado
		{
			get { return mascara.Length == 0 ? base.Text : new string(base.Text.Where(Char.IsLetterOrDigit).ToArray()); }
			set { Text = value; }
		}

		/// <summary>O texto formatado pela máscara (o texto dado pode vir com ou sem os caracteres fixos).</summary>
		public override string Text
		{
			get { return base.Text; }
			set { base.Text = Formata(value ?? ""); }
		}

		private string Formata(string texto)
		{
			if (mascara.Length == 0)
				return texto;
			string digitos = new string(texto.Where(Char.IsLetterOrDigit).ToArray());
			if (digitos.Length == 0)
				return "";
			StringBuilder formatado = new StringBuilder();
			int i = 0;
			foreach (char c in mascara)
			{
				if (i >= digitos.Length)
					break;
				formatado.Append(c == '#' ? digitos[i++] : c);
			}
			return formatado.ToString();
		}

		protected override void OnLeave(EventArgs e)
		{
			base.Text = Formata(base.Text);
			base.OnLeave(e);
		}
	}
}
