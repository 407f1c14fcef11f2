// Stand-in do framework WK: ônus da cessão ou requisição de um servidor cedido.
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
