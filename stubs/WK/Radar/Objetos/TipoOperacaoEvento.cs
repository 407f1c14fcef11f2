// Stand-in do framework WK: TipoOperacaoEvento (enumeração).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WK.Radar.Objetos
{
	public enum TipoOperacaoEvento
	{
		Exclusao,
		Inclusao,
		NENHUM,
		RETIFICACAO
	}
}
