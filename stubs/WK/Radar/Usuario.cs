// Stand-in do framework WK: usuário do Radar que abriu a empresa.
using System;

namespace WK.Radar
{
	[Serializable]
	public class Usuario
	{
		public uint Codigo { get; set; }
		public string Nome { get; set; }
	}
}
