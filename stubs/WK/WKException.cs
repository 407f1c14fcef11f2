// Stand-in do framework WK: exceção base do framework.
using System;

namespace WK
{
	[Serializable]
	public class WKException : Exception
	{
		public WKException(string message) : base(message)
		{
		}

		public WKException(string message, Exception inner) : base(message, inner)
		{
		}
	}
}
