// Stand-in da grade Syncfusion: dados e colunas ocultas gravados pelo designer (a grade os recebe, podendo ser nulos).
using System;

namespace Syncfusion.Windows.Forms.Grid
{
	[Serializable]
	public class GridData
	{
	}

	[Serializable]
	public class GridModelHideRowColsIndexer
	{
	}

	public enum GridShowCurrentCellBorder
	{
		AlwaysVisible,
		GrayWhenLostFocus,
		HideAlways,
		WhenGridActive
	}
}
