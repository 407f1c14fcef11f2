// Stand-in do framework WK: item de um histórico (um valor a partir de uma data de registro).
using System;

namespace WK.Objetos
{
	[Serializable]
	public abstract class HistoricoBase
	{
		/// <summary>Data a partir da qual o valor vale.</summary>
		public DateTime DataRegistro { get; set; }

		/// <summary>O item veio de uma importação.</summary>
		public bool Importado { get; set; }

		public HistoricoBase Clone()
		{
			return (HistoricoBase)MemberwiseClone();
		}
	}
}
