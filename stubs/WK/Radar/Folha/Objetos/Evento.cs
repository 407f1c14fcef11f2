// Stand-in do framework WK: evento da tabela de eventos da folha (natureza, regra de cálculo, acumuladores).
using System;
using System.Collections.Generic;

namespace WK.Radar.Folha.Objetos
{
	[Serializable]
	public class Evento
	{
		public uint Id { get; set; }

		public uint IdTabelaEventos { get; set; }

		public uint Codigo { get; set; }

		public string Descricao { get; set; }

		public TipoEvento Tipo { get; set; }

		/// <summary>Regra de cálculo: nome do tipo da regra ("WK.Radar.Folha.Regras.RegraSalario, WK.Radar.Folha.Regras").</summary>
		public string Regra { get; set; }

		public List<Acumulador> Acumuladores { get; set; } = new List<Acumulador>();

		public Acumulador[] GetAcumuladores()
		{
			return Acumuladores.ToArray();
		}
	}
}
