// Stand-in do framework WK: permissões empresariais do RH.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WK.Radar.Objetos
{
	public enum TipoPermissaoEmpresarialRH
	{
		AlterarFuncionario
	}
}
