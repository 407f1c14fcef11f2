// Stand-in do framework WK: indicativo da admissão (normal, decorrente de ação fiscal...).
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
