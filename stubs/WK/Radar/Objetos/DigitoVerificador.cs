// Stand-in do framework WK: dígito verificador dos códigos de cadastro (o último dígito é o módulo 11 dos outros;
// códigos de um só dígito não têm dígito).
using System.Linq;

namespace WK.Radar.Objetos
{
	public static class DigitoVerificador
	{
		public static bool DigitoValido(string codigo)
		{
			string digitos = StringHelper.OnlyNumbers(codigo).TrimStart('0');
			if (digitos.Length == 0)
				return false;
			if (digitos.Length == 1)
				return true;
			return Digito(digitos.Substring(0, digitos.Length - 1)) == digitos[digitos.Length - 1] - '0';
		}

		public static bool DigitoValido(uint codigo)
		{
			return DigitoValido(codigo.ToString());
		}

		/// <summary>Dígito (módulo 11, pesos 2 a 9 da direita para a esquerda; 10 e 11 viram 0) dos dígitos dados.</summary>
		public static int Digito(string digitos)
		{
			int soma = 0;
			int peso = 2;
			foreach (char c in digitos.Reverse())
			{
				soma += (c - '0') * peso;
				peso = peso == 9 ? 2 : peso + 1;
			}
			int digito = 11 - soma % 11;
			return digito >= 10 ? 0 : digito;
		}
	}
}
