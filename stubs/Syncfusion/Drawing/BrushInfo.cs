// Stand-in da grade Syncfusion: pincel do fundo de um estilo de célula (só a cor é usada pela grade).
using System.Drawing;

namespace Syncfusion.Drawing
{
	public enum GradientStyle
	{
		None,
		Horizontal,
		Vertical
	}

	public class BrushInfo
	{
		public BrushInfo(Color cor)
		{
			BackColor = cor;
		}

		public BrushInfo(GradientStyle estilo, Color cor, Color corFinal)
		{
			GradientStyle = estilo;
			BackColor = cor;
			ForeColor = corFinal;
		}

		public GradientStyle GradientStyle { get; private set; }

		public Color BackColor { get; private set; }

		public Color ForeColor { get; private set; }
	}
}
