// Stand-in do framework WK: inconsistência encontrada num registro a enviar ao eSocial.
using System;

namespace WK.Radar.Objetos
{
	public class OcorrenciaeSocialBaseException : Exception
	{
		public OcorrenciaeSocialBaseException(string mensagem) : base(mensagem)
		{
		}
	}
}
