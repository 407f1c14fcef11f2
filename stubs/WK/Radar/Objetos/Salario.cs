// Stand-in do framework WK: salário (tipo e valor).
using System;

namespace WK.Radar.Objetos
{
	[Serializable]
	public class Salario
	{
		public TipoSalario TipoSalario { get; set; }
		public decimal ValorSalario { get; set; }
	}
}
