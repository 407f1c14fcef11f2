// Stand-in do framework WK: vínculo dos campos extras ao registro gravado.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WK.Radar.Objetos
{
	public class VinculoIEx
	{
	}
}
