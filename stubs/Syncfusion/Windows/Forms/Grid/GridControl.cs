// Stand-in da grade Syncfusion: a grade com os estilos e dados que o designer grava (aceitos, inclusive nulos).
using System;

namespace Syncfusion.Windows.Forms.Grid
{
	public class GridControl : GridControlBase
	{
		private readonly GridBaseStylesMap baseStylesMap = new GridBaseStylesMap();

		public GridBaseStylesMap BaseStylesMap
		{
			get { return baseStylesMap; }
		}

		public GridData Data { get; set; }

		public GridModelHideRowColsIndexer HideCols { get; set; }

		public GridShowCurrentCellBorder ShowCurrentCellBorderBehavior { get; set; }

		public GridStyleInfo TableStyle { get; set; }

		/// <summary>Numera as linhas no cabeçalho de linha.</summary>
		public bool NumberedRowHeaders
		{
			get { return RowHeadersVisible; }
			set { RowHeadersVisible = value; }
		}
	}
}
