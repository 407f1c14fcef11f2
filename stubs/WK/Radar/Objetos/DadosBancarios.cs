// Stand-in do framework WK: conta bancária do trabalhador (banco, agência, conta e chave PIX).
using System;

namespace WK.Radar.Objetos
{
	[Serializable]
	public class DadosBancarios
	{
		public string Banco { get; set; }
		public string Agencia { get; set; }
		public string Conta { get; set; }
		public string ChavePix { get; set; }

		public DadosBancarios Clone()
		{
			return (DadosBancarios)MemberwiseClone();
		}
	}
}
