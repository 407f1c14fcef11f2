// Stand-in do framework WK: feriado de uma filial (0: de todas) numa data, ou todo ano no mesmo dia e mês (calendário).
using System;

namespace WK.Radar.Objetos
{
	[Serializable]
	public class Feriado
	{
		public ushort IdFilial { get; set; }

		public DateTime Data { get; set; }

		/// <summary>Feriado do calendário: repete todo ano no dia e mês de Data.</summary>
		public bool Anual { get; set; }

		public string Descricao { get; set; }
	}
}
