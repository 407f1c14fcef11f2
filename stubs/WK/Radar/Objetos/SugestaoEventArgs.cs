// Stand-in do framework WK: dados do evento de sugestão de uma caixa de código (se deve consultar).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WK.Radar.Objetos
{
	public class SugestaoEventArgs : EventArgs
	{
		public bool DeveConsultar { get; set; }
	}
}
