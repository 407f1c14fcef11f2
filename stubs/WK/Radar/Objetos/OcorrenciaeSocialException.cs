// Stand-in do framework WK: inconsistência de um registro do eSocial (o registro e o tipo do evento).
namespace WK.Radar.Objetos
{
	public class OcorrenciaeSocialException : OcorrenciaeSocialBaseException
	{
		public OcorrenciaeSocialException(TipoRegistroeSocial tipo, string mensagem) : base(mensagem)
		{
			Tipo = tipo;
		}

		public TipoRegistroeSocial Tipo { get; private set; }
	}
}
