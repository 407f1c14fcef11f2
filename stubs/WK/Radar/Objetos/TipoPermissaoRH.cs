// Stand-in do framework WK: permissões do RH.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WK.Radar.Objetos
{
	public enum TipoPermissaoRH
	{
		ManutContrato,
		Funcionario,
		IncluirFuncionario
	}
}
