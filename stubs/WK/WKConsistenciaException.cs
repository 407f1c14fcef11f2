// Stand-in do framework WK: exceção de dados inconsistentes, com a mensagem ao usuário.
using System;

namespace WK
{
	[Serializable]
	public class WKConsistenciaException : WKException
	{
		public WKConsistenciaException(string message) : base(message)
		{
		}
	}
}
