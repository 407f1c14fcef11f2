// Stand-in do framework WK: permissões do módulo de folha.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WK.Radar.Objetos
{
	public enum TipoPermissaoFolha
	{
		IncluirReajusteSalarial,
		ReajuteSalarialProjetado
	}
}
