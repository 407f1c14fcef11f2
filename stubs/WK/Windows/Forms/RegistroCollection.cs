// Stand-in do framework WK: lista de registros (inicial, editado) do editor de registros.
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace WK.Windows.Forms
{
	public class RegistroCollection : Collection<Registro>
	{
		public void AddRange(RegistroCollection registros)
		{
			foreach (Registro registro in registros)
				Add(registro);
		}

		public object[] GetEditados()
		{
			return this.Select(r => r.Editado).ToArray();
		}

		public object[] GetIniciais()
		{
			return this.Select(r => r.Inicial).ToArray();
		}
	}
}
