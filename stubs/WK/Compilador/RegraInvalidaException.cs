// Stand-in do framework WK: erro de compilação de uma regra de cálculo da tabela de eventos.
using System;

namespace WK.Compilador
{
	[Serializable]
	public class RegraInvalidaException : Exception
	{
		public RegraInvalidaException(string message) : base(message)
		{
		}
	}
}
