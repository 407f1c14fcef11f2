// Stand-in do framework WK: valor de um evento da tabela calculado na folha de um funcionário.
using System;

namespace WK.Radar.Folha.Objetos
{
	[Serializable]
	public class EventoCalculado
	{
		public EventoCalculado()
		{
		}

		public EventoCalculado(uint idTabelaEventos, uint idEvento, decimal referencia, decimal valorCalculado)
		{
			IdTabelaEventos = idTabelaEventos;
			IdEvento = idEvento;
			Referencia = referencia;
			ValorCalculado = valorCalculado;
		}

		public uint IdTabelaEventos { get; set; }

		public uint IdEvento { get; set; }

		/// <summary>Referência (horas, dias, percentual) do evento.</summary>
		public decimal Referencia { get; set; }

		public decimal ValorCalculado { get; set; }

		public EventoCalculado Copia()
		{
			return (EventoCalculado)MemberwiseClone();
		}
	}
}
