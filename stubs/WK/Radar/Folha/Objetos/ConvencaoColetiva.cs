// Stand-in do framework WK: convenção coletiva de um sindicato, em vigor a partir de uma data.
using System;

namespace WK.Radar.Folha.Objetos
{
	[Serializable]
	public class ConvencaoColetiva
	{
		public DateTime InicioVigencia { get; set; }

		/// <summary>A convenção manda adiantar o 13º salário nas férias.</summary>
		public bool Adiantar13Salario { get; set; }
	}
}
