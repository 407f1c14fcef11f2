// Stand-in do framework WK: folha calculada de um funcionário num cálculo (eventos e acumuladores);
// com IdCentroCusto, a parte da folha rateada a um centro de custo.
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WK.Radar.Folha.Objetos
{
	[Serializable]
	public class FolhaFuncionario
	{
		public uint IdCalculo { get; set; }

		public uint IdFuncionario { get; set; }

		public Competencia Competencia { get; set; }

		/// <summary>Centro de custo da parte rateada; 0 na folha inteira.</summary>
		public uint IdCentroCusto { get; set; }

		/// <summary>Percentual do rateio (100 na folha inteira).</summary>
		public decimal Percentual { get; set; } = 100;

		public List<EventoCalculado> EventosCalculados { get; set; } = new List<EventoCalculado>();

		public List<Totalizador> Totalizadores { get; set; } = new List<Totalizador>();

		[XmlIgnore]
		public bool TemEventosCalculados
		{
			get { return EventosCalculados.Count > 0; }
		}

		public EventoCalculado[] GetEventosCalculados()
		{
			return EventosCalculados.ToArray();
		}

		public void AdicionaEventoCalculado(EventoCalculado evento)
		{
			EventosCalculados.Add(evento);
		}

		public Totalizador[] GetTotalizadores()
		{
			return Totalizadores.ToArray();
		}

		public void AdicionaTotalizador(Totalizador totalizador)
		{
			Totalizadores.Add(totalizador);
		}

		/// <summary>Remove os acumuladores do mesmo tipo, competência e funcionário do dado.</summary>
		public void RemoveTotalizador(Totalizador totalizador)
		{
			Totalizadores.RemoveAll(t => t.TipoAcumulador == totalizador.TipoAcumulador &&
				t.Competencia == totalizador.Competencia && t.IdFuncionario == totalizador.IdFuncionario);
		}
	}
}
