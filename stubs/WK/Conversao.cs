// Stand-in do framework WK: conversões de valores.
using System;

namespace WK
{
	public static class Conversao
	{
		public static MesAno ParaMesAno(DateTime data)
		{
			return new MesAno(data);
		}
	}
}
