// Stand-in do framework WK: TipoOnusCessaoRequisicao (enumeração).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WK.Radar.Objetos
{
	public enum TipoOnusCessaoRequisicao
	{
		NaoAplica,
		NaoInformado,
		Sim,
		CedenteTemONUSRemuneratorio
	}
}
