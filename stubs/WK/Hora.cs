// Stand-in do framework WK: hora do dia (horas e minutos).
using System;

namespace WK
{
	public class Hora
	{
		public Hora()
		{
		}

		public Hora(DateTime data)
		{
			Horas = data.Hour;
			Minutos = data.Minute;
		}

		public int Horas { get; set; }
		public int Minutos { get; set; }

		public override string ToString()
		{
			return Horas.ToString("00") + ":" + Minutos.ToString("00");
		}
	}
}
