// Stand-in da grade Syncfusion: estilo de uma célula (texto, cor, alinhamento, fonte, bordas).
using System.Drawing;
using Syncfusion.Drawing;

namespace Syncfusion.Windows.Forms.Grid
{
	/// <summary>
	/// Here a style only stores what is set: naming a BaseStyle fills in nothing, unlike
	/// Syncfusion, where a style's unset values come from its base style.
	/// </summary>
	public enum GridHorizontalAlignment
	{
		Left,
		Center,
		Right
	}

	public enum GridVerticalAlignment
	{
		Top,
		Middle,
		Bottom
	}

	public enum GridBorderStyle
	{
		None,
		Solid,
		Dotted,
		Dashed
	}

	public class GridBorder
	{
		public GridBorder(GridBorderStyle estilo)
		{
			Style = estilo;
		}

		public GridBorderStyle Style { get; private set; }
	}

	public class GridBordersInfo
	{
		public GridBorder Top { get; set; }
		public GridBorder Bottom { get; set; }
		public GridBorder Left { get; set; }
		public GridBorder Right { get; set; }
	}

	public class GridFontInfo
	{
		public string Facename { get; set; }
		public float Size { get; set; }
		public bool Bold { get; set; }
	}

	public class GridStyleInfo
	{
		private readonly GridFontInfo font = new GridFontInfo();
		private readonly GridBordersInfo borders = new GridBordersInfo();

		/// <summary>Texto mostrado na célula.</summary>
		public string Text { get; set; }

		public Color TextColor { get; set; }

		public Color BackColor { get; set; }

		public BrushInfo Interior { get; set; }

		public string BaseStyle { get; set; }

		public string CellType { get; set; }

		public bool WrapText { get; set; }

		public GridHorizontalAlignment HorizontalAlignment { get; set; }

		public GridVerticalAlignment VerticalAlignment { get; set; }

		public GridFontInfo Font
		{
			get { return font; }
		}

		public GridBordersInfo Borders
		{
			get { return borders; }
		}
	}

	public class GridBaseStyle
	{
		private readonly GridStyleInfo styleInfo = new GridStyleInfo();

		public string Name { get; set; }

		public GridStyleInfo StyleInfo
		{
			get { return styleInfo; }
		}
	}

	public class GridBaseStylesMap : System.Collections.ObjectModel.Collection<GridBaseStyle>
	{
		public void AddRange(GridBaseStyle[] estilos)
		{
			foreach (GridBaseStyle estilo in estilos)
				Add(estilo);
		}
	}
}
