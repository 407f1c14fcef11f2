// Stand-in do framework WK: evento da escolha de departamentos na árvore de departamentos.
using System;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	public delegate void DepartamentoTreeViewEventHandler(object sender, DepartamentoTreeViewEventArgs e);

	public class DepartamentoTreeViewEventArgs : EventArgs
	{
		public DepartamentoTreeViewEventArgs(Departamento[] departamentos)
		{
			Departamentos = departamentos;
		}

		public Departamento[] Departamentos { get; private set; }
	}
}
