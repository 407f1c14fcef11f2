// Stand-in do framework WK: cadastro de uma empresa no armazém (empresas.xml).
using System;

namespace WK.Radar.Data
{
	[Serializable]
	public class DadosEmpresa
	{
		public string Codigo { get; set; }

		public string Nome { get; set; }

		public ushort[] Filiais { get; set; }

		/// <summary>Módulos com que a empresa trabalha.</summary>
		public Modulo[] Modulos { get; set; }

		public override string ToString()
		{
			return Codigo + " - " + Nome;
		}
	}
}
