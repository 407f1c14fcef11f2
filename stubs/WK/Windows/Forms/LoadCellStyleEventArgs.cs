// Stand-in do framework WK: evento em que a tela ajusta o estilo (texto, cor) de cada célula do WKGrid.
using System;
using Syncfusion.Windows.Forms.Grid;

namespace WK.Windows.Forms
{
	public delegate void LoadCellStyleEventHandler(object sender, LoadCellStyleEventArgs e);

	public class LoadCellStyleEventArgs : EventArgs
	{
		public LoadCellStyleEventArgs(object dataSource, WKGridColumn column, GridStyleInfo style, int rowIndex)
		{
			DataSource = dataSource;
			Column = column;
			Style = style;
			RowIndex = rowIndex;
		}

		/// <summary>O registro da linha.</summary>
		public object DataSource { get; private set; }

		public WKGridColumn Column { get; private set; }

		public GridStyleInfo Style { get; private set; }

		public int RowIndex { get; private set; }
	}

	public delegate void RowSelectionChangedEventHandler(object sender, RowSelectionChangedEventArgs e);

	public class RowSelectionChangedEventArgs : EventArgs
	{
		public RowSelectionChangedEventArgs(int[] rows)
		{
			Rows = rows;
		}

		/// <summary>Linhas selecionadas (1 é a primeira linha de registros).</summary>
		public int[] Rows { get; private set; }
	}
}
