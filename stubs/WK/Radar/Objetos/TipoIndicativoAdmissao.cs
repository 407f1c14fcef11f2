// Stand-in do framework WK: TipoIndicativoAdmissao (enumeração).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WK.Radar.Objetos
{
	public enum TipoIndicativoAdmissao
	{
		AdmissaoDecorrenteAcaoFiscal
	}
}
