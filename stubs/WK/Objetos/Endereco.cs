// Stand-in do framework WK: endereço (logradouro, número, bairro, cidade, CEP, caixa postal, tipo).
using System;
using WK.Radar.Objetos;

namespace WK.Objetos
{
	[Serializable]
	public class Endereco
	{
		public TipoLogradouro TipoLogradouro { get; set; }
		public string Logradouro { get; set; }
		public string Numero { get; set; }
		public string Complemento { get; set; }
		public string Bairro { get; set; }
		public uint IdCidade { get; set; }
		public string UF { get; set; }
		public string CEP { get; set; }
		public TipoEndereco TipoEndereco { get; set; }
		public TipoResidencia TipoResidencia { get; set; }
		public string CaixaPostalNumero { get; set; } = "";
		public uint CaixaPostalCEP { get; set; }

		/// <summary>CEP no formato 00000-000.</summary>
		public string CEPFormatado
		{
			get
			{
				string digitos = StringHelper.OnlyNumbers(CEP);
				return digitos.Length == 8 ? digitos.Substring(0, 5) + "-" + digitos.Substring(5) : CEP;
			}
			set { CEP = StringHelper.OnlyNumbers(value); }
		}

		public Endereco Clone()
		{
			return (Endereco)MemberwiseClone();
		}
	}
}
