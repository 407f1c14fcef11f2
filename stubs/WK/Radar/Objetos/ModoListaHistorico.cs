// Stand-in do framework WK: modo da lista de históricos (todos, ou só para escolher o excluído).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WK.Radar.Objetos
{
	public enum ModoListaHistorico
	{
		Todos,
		Exclusao
	}
}
