/*
 * Bundles a remote event handler and a keep-values flag with the provision calculation being
 * saved. ProvisoesRegistroEditor reads it from the save event's Tag to forward calculation events
 * and set ManterValoresAlterados. The constructor rejects a null handler, so RemoteEventHandler is
 * never null.
 */
using System;
using WK.Radar.Folha.Objetos;
using WK.Remoting;

namespace FPCalcProv
{
	internal class CalculoProvisaoTag
	{
		private RemoteEventHandler remoteEventHandler = null;
		private CalculoProvisao calculoProvisao = null;
		private bool manterValores = false;

		public CalculoProvisao CalculoProvisao
		{
			get
			{
				return calculoProvisao;
			}
			set
			{
				calculoProvisao = value;
			}
		}

		public CalculoProvisaoTag(RemoteEventHandler remoteEventHandler, bool manterValores) 
		{
			if (null == remoteEventHandler)
				throw new ArgumentNullException("remoteEventHandler");

			this.remoteEventHandler = remoteEventHandler;
			this.manterValores = manterValores;
		}

		public RemoteEventHandler RemoteEventHandler
		{
			get
			{
				return remoteEventHandler;
			}
		}

		public bool ManterValores
		{
			get
			{
				return manterValores;
			}
		}
	}
}
