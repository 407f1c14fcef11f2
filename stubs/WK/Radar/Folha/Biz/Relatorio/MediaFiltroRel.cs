// Stand-in do framework WK: filtro do relatório de médias (tipo de folha, competência, funcionários e cálculos).
using System;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Biz.Relatorio
{
	[Serializable]
	public class MediaFiltroRel
	{
		public TipoFolha TipoFolhaSelecionada { get; set; }

		public Competencia CompetenciaCalculo { get; set; }

		public uint[] Funcionarios { get; set; } = new uint[0];

		public uint[] IdCalculos { get; set; } = new uint[0];
	}
}
