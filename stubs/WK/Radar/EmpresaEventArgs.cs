// Stand-in do framework WK: eventos de abertura e fechamento de empresa.
using System;

namespace WK.Radar
{
	public delegate void EmpresaEventHandler(object sender, EmpresaEventArgs e);

	public class EmpresaEventArgs : EventArgs
	{
		public EmpresaEventArgs(AbreEmpresaResult empresa)
		{
			Empresa = empresa;
		}

		public AbreEmpresaResult Empresa { get; private set; }
	}
}
