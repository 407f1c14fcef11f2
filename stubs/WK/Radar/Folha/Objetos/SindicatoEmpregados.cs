// Stand-in do framework WK: sindicato dos empregados e as suas convenções coletivas (sindicatos.xml da empresa).
using System;
using System.Collections.Generic;
using System.Linq;

namespace WK.Radar.Folha.Objetos
{
	[Serializable]
	public class SindicatoEmpregados
	{
		public uint Id { get; set; }

		public string Nome { get; set; }

		public List<ConvencaoColetiva> Convencoes { get; set; } = new List<ConvencaoColetiva>();

		/// <summary>A convenção em vigor na data (a de início mais recente até ela); null se não há.</summary>
		public ConvencaoColetiva GetConvencaoColetiva(DateTime data)
		{
			return Convencoes.Where(c => c.InicioVigencia <= data).OrderByDescending(c => c.InicioVigencia).FirstOrDefault();
		}
	}
}
