// Stand-in do framework WK: par (registro inicial, registro editado) que o editor de registros manipula.
using System;

namespace WK.Windows.Forms
{
	public class Registro
	{
		public Registro(object inicial, object editado)
		{
			Inicial = inicial;
			Editado = editado;
		}

		/// <summary>O registro como estava na lista quando a edição começou.</summary>
		public object Inicial { get; set; }

		/// <summary>A cópia em que a tela grava o que o usuário editou.</summary>
		public object Editado { get; set; }
	}
}
