// Stand-in do framework WK: disparo dos eventos remotos com que um processo informa o seu andamento.
using WK.Remoting;

namespace WK.EventHelper
{
	public static class EventoRemoto
	{
		/// <summary>Informa um passo (<paramref name="posicao"/> de <paramref name="total"/>) ao tratador, se houver.</summary>
		public static void Notifica(RemoteEventHandler handler, object sender, string mensagem, int posicao, int total)
		{
			if (handler != null)
				handler(sender, new RemoteEventArgs(mensagem, posicao, total));
		}

		/// <summary>Último evento do processo (Terminou = true).</summary>
		public static void Termina(RemoteEventHandler handler, object sender, string mensagem)
		{
			if (handler != null)
				handler(sender, new RemoteEventArgs(mensagem, 0, 0) { Terminou = true });
		}
	}
}
