// Stand-in do framework WK: telefone (DDD e número).
using System;

namespace WK.Objetos
{
	[Serializable]
	public class Telefone
	{
		public string DDD { get; set; }
		public string Numero { get; set; }

		public Telefone Clone()
		{
			return (Telefone)MemberwiseClone();
		}
	}
}
