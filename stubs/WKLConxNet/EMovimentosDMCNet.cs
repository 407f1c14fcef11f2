// Stand-in do framework WK: EMovimentosDMCNet (enumeração).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WK.Radar.Objetos;

namespace WKLConxNet
{
	public enum EMovimentosDMCNet
	{
		RDRFuncionario,
		fcmFuncFuncional
	}
}
