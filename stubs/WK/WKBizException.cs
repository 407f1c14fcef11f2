// Stand-in do framework WK: exceção das regras de negócio, com a mensagem ao usuário.
using System;

namespace WK
{
	[Serializable]
	public class WKBizException : Exception
	{
		public WKBizException(string message) : base(message)
		{
		}

		public WKBizException(string message, Exception inner) : base(message, inner)
		{
		}
	}
}
