// Stand-in do framework WK: funcionalidades do sistema de que se registra o uso.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WK.Radar.Objetos
{
	public enum Funcionalidades
	{
		Cadastramento
	}
}
