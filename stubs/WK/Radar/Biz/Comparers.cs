// Stand-in do framework WK: comparadores dos objetos do Radar.
using WK.Radar.Objetos;

namespace WK.Radar.Biz
{
	public static class Comparers
	{
		private static readonly FuncionarioComparer funcionarioComparer = new FuncionarioComparer();

		public static FuncionarioComparer FuncionarioComparer
		{
			get { return funcionarioComparer; }
		}
	}
}
