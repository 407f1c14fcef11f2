// Stand-in do framework WK: operação de um evento do eSocial (inclusão, retificação, exclusão).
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
