// Stand-in do framework WK: regra que diz se um funcionário entra numa lista de seleção.
using System;

namespace WK.Radar.Objetos
{
	[Serializable]
	public abstract class FuncionarioFiltroRegra
	{
		public abstract bool Atende(Funcionario funcionario);
	}
}
