// Stand-in do framework WK: escolha de uma competência na árvore de competências.
using System;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Windows
{
	public delegate void CompetenciaTreeViewEventHandler(object sender, CompetenciaTreeViewEventArgs e);

	public class CompetenciaTreeViewEventArgs : EventArgs
	{
		public CompetenciaTreeViewEventArgs(Competencia competencia)
		{
			Competencia = competencia;
		}

		public Competencia Competencia { get; private set; }
	}
}
