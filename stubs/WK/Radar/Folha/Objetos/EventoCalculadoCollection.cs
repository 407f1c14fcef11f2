// Stand-in do framework WK: eventos calculados com os seus eventos da tabela, totalizados pela natureza.
using System;
using System.Collections.Generic;
using System.Linq;

namespace WK.Radar.Folha.Objetos
{
	public class EventoCalculadoCollection
	{
		private readonly List<KeyValuePair<EventoCalculado, Evento>> itens = new List<KeyValuePair<EventoCalculado, Evento>>();

		public void Add(EventoCalculado eventoCalculado, Evento evento)
		{
			itens.Add(new KeyValuePair<EventoCalculado, Evento>(eventoCalculado, evento));
		}

		public int Count
		{
			get { return itens.Count; }
		}

		public decimal TotalProventos
		{
			get { return Total(TipoEvento.Provento); }
		}

		public decimal TotalDescontos
		{
			get { return Total(TipoEvento.Desconto); }
		}

		public decimal TotalVantagens
		{
			get { return Total(TipoEvento.Vantagem); }
		}

		public decimal TotalOutros
		{
			get { return Total(TipoEvento.Outros); }
		}

		private decimal Total(TipoEvento tipo)
		{
			return itens.Where(i => i.Value.Tipo == tipo).Sum(i => i.Key.ValorCalculado);
		}
	}
}
