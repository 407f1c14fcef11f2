// Stand-in do framework WK: personalização da empresa (o escritório que copia cálculos entre empresas...).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WK.Radar.Objetos
{
	public class RadarPersonalizacaoBaseInfo
	{
		/// <summary>A empresa é um escritório: os cálculos podem ser feitos em várias empresas de uma vez.</summary>
		public bool CopiaEscritorio { get; set; }
	}
}
