// Stand-in do framework WK: exceção de um usuário sem permissão para a operação.
using System;

namespace WK.Radar
{
	[Serializable]
	public class WKRadarPermissaoException : WKBizException
	{
		public WKRadarPermissaoException(string message) : base(message)
		{
		}
	}
}
