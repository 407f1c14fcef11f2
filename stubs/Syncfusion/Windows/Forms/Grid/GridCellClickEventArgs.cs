// Stand-in da grade Syncfusion: clique numa célula (linha 0 é o cabeçalho; os registros começam na linha 1).
using System;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Grid
{
	public delegate void GridCellClickEventHandler(object sender, GridCellClickEventArgs e);

	public class GridCellClickEventArgs : EventArgs
	{
		public GridCellClickEventArgs(int rowIndex, int colIndex, MouseEventArgs mouseEventArgs)
		{
			RowIndex = rowIndex;
			ColIndex = colIndex;
			MouseEventArgs = mouseEventArgs;
		}

		public int RowIndex { get; private set; }

		public int ColIndex { get; private set; }

		public MouseEventArgs MouseEventArgs { get; private set; }

		public bool Cancel { get; set; }
	}
}
