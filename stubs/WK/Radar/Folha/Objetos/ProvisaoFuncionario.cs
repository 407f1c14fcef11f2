// Stand-in do framework WK: provisões de um funcionário num cálculo; com IdCentroCusto, a parte rateada
// a um centro de custo.
using System;
using System.Collections.Generic;
using System.Linq;

namespace WK.Radar.Folha.Objetos
{
	[Serializable]
	public class ProvisaoFuncionario
	{
		public uint IdCalculo { get; set; }

		public uint IdFuncionario { get; set; }

		public Competencia Competencia { get; set; }

		/// <summary>Centro de custo da parte rateada; 0 na provisão inteira.</summary>
		public uint IdCentroCusto { get; set; }

		public decimal Percentual { get; set; } = 100;

		public List<Provisao> Provisoes { get; set; } = new List<Provisao>();

		/// <summary>A provisão do tipo (criada vazia se ainda não há).</summary>
		public Provisao this[TipoProvisao tipo]
		{
			get
			{
				Provisao provisao = Provisoes.FirstOrDefault(p => p.TipoProvisao == tipo);
				if (provisao == null)
					Provisoes.Add(provisao = new Provisao(tipo));
				return provisao;
			}
		}
	}
}
