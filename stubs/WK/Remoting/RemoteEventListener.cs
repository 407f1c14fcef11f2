// Stand-in do framework WK: ouvinte dos eventos de andamento de um processo (que pode estar em outro
// processo); repassa cada evento a quem assinou RemoteEvent.
using System;

namespace WK.Remoting
{
	public class RemoteEventListener : MarshalByRefObject
	{
		public event RemoteEventHandler RemoteEvent;

		/// <summary>Tratador que o processo chama a cada passo; dispara RemoteEvent.</summary>
		public RemoteEventHandler GetLocalRemoteEventHandler()
		{
			return OnRemoteEvent;
		}

		private void OnRemoteEvent(object sender, RemoteEventArgs e)
		{
			RemoteEvent?.Invoke(sender, e);
		}

		public override object InitializeLifetimeService()
		{
			return null;
		}
	}
}
