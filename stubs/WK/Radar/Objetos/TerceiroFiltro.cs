// Stand-in do framework WK: filtro da tabela de terceiros (o tipo; as lotações tributárias).
using System;

namespace WK.Radar.Objetos
{
	[Serializable]
	public class TerceiroFiltro
	{
		/// <summary>Só as lotações tributárias.</summary>
		public bool Lotacao { get; set; }

		public TipoTerceiro TipoTerceiro { get; set; }

		public bool Atende(ContribuinteIndividual terceiro)
		{
			if (Lotacao)
				return terceiro.TipoTerceiro == TipoTerceiro.Lotacao;
			return TipoTerceiro == TipoTerceiro.Todos || terceiro.TipoTerceiro == TipoTerceiro;
		}
	}
}
