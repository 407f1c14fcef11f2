// Stand-in do framework WK: dependente de um trabalhador.
using System;

namespace WK.Radar.Objetos
{
	[Serializable]
	public class Dependente
	{
		public string Nome { get; set; }
		public DateTime DataNascimento { get; set; }
		public string CPF { get; set; }
		public string Parentesco { get; set; }

		public Dependente Clone()
		{
			return (Dependente)MemberwiseClone();
		}
	}
}
