// Stand-in do framework WK: escolha de um ano numa árvore de datas.
using System;

namespace WK.Windows.Forms
{
	public delegate void DataTreeViewAnoEventHandler(object sender, AnoSelecionadoEventArgs e);

	public class AnoSelecionadoEventArgs : EventArgs
	{
		public AnoSelecionadoEventArgs(int ano)
		{
			Ano = ano;
		}

		public int Ano { get; private set; }
	}
}
