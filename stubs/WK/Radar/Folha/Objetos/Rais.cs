// Stand-in do framework WK: declaração da RAIS de um ano-base.
using System;

namespace WK.Radar.Folha.Objetos
{
	[Serializable]
	public class Rais
	{
		public Rais()
		{
		}

		public Rais(int ano)
		{
			Ano = ano;
		}

		/// <summary>Ano-base da declaração.</summary>
		public int Ano { get; set; }
	}
}
