// Stand-in do framework WK: pedido de acesso a uma função de um módulo.
using System;

namespace WK.Radar.Objetos
{
	public class PermissaoAcesso
	{
		public PermissaoAcesso(Modulo modulo, Enum funcao)
		{
			Modulo = modulo;
			Funcao = funcao;
		}

		public Modulo Modulo { get; private set; }
		public Enum Funcao { get; private set; }
	}
}
