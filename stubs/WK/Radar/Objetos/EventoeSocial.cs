// Stand-in do framework WK: evento enviado ao eSocial (vínculo, tipo e ambiente).
using System;

namespace WK.Radar.Objetos
{
	public class EventoeSocial
	{
		public string Vinculo { get; set; }
		public string Tipo { get; set; }
		public DateTime Data { get; set; }
		public bool Producao { get; set; }
	}
}
