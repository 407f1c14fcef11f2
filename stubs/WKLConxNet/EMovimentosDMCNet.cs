// Stand-in do WKLConxNet: movimentos do cadastro que a integração de documentos digitais (GED) identifica.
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
