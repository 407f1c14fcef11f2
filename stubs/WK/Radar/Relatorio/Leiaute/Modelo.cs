// Stand-in do framework WK: modelo de um leiaute de relatório: o texto do documento com os campos entre chaves
// ({Funcionario.Nome}...), guardado no armazém em leiautes.xml.
using System;

namespace WK.Radar.Relatorio.Leiaute
{
	[Serializable]
	public class Modelo
	{
		public const string Arquivo = "leiautes";

		public Modulo Modulo { get; set; }

		public string Funcao { get; set; }

		public TipoModelador TipoModelador { get; set; }

		public string Nome { get; set; }

		public string Texto { get; set; }

		/// <summary>O texto com cada {campo} trocado pelo seu valor (os campos sem valor ficam como estão).</summary>
		public string Preenche(System.Collections.Generic.IDictionary<string, string> campos)
		{
			string texto = Texto ?? "";
			foreach (var campo in campos)
				texto = texto.Replace("{" + campo.Key + "}", campo.Value);
			return texto;
		}

		public override string ToString()
		{
			return Nome;
		}
	}
}
