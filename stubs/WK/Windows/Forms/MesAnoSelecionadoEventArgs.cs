// Stand-in do framework WK: escolha de um mês/ano numa árvore de datas.
using System;

namespace WK.Windows.Forms
{
	public delegate void DataTreeViewMesAnoEventHandler(object sender, MesAnoSelecionadoEventArgs e);

	public class MesAnoSelecionadoEventArgs : EventArgs
	{
		public MesAnoSelecionadoEventArgs(MesAno mesAno)
		{
			MesAno = mesAno;
		}

		public MesAno MesAno { get; private set; }
	}
}
