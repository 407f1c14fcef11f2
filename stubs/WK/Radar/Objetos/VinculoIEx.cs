// Stand-in do framework WK: VinculoIEx (classe).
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
