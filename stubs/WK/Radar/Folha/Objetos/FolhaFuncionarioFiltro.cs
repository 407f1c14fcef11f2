// Stand-in do framework WK: filtro de busca das folhas calculadas (por cálculo e/ou competência).
using System;
using System.Collections.Generic;

namespace WK.Radar.Folha.Objetos
{
	[Serializable]
	public class FolhaFuncionarioFiltro
	{
		private readonly List<uint> calculos = new List<uint>();

		public Competencia CompetenciaInicial { get; set; }

		public Competencia CompetenciaFinal { get; set; }

		public void AdicionaCalculo(uint idCalculo)
		{
			if (!calculos.Contains(idCalculo))
				calculos.Add(idCalculo);
		}

		/// <summary>Ids dos cálculos; vazio: todos os cálculos das competências.</summary>
		public uint[] GetCalculos()
		{
			return calculos.ToArray();
		}
	}
}
