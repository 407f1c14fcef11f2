// Stand-in do framework WK: campo de um leiaute de importação (uma coluna do arquivo) e a propriedade do objeto que recebe o valor.
using System;

namespace WK.Importacao
{
	[Serializable]
	public class CampoDisponivelReflection
	{
		/// <summary>Código do campo no leiaute.</summary>
		public ushort Codigo { get; set; }

		/// <summary>Título da coluna.</summary>
		public string Nome { get; set; }

		/// <summary>Coleção, a partir do objeto importado, que guarda o objeto do campo ("" ou null: o próprio objeto;
		/// "ArrayFerias.Periodos": um item de Periodos de um item de ArrayFerias).</summary>
		public string Colecao { get; set; }

		/// <summary>Tipo (com o assembly) dos itens da coleção.</summary>
		public string TipoItem { get; set; }

		/// <summary>Propriedade (ou caminho "A.B") do objeto do campo; vazia nos campos que a classe de importação trata pelo código.</summary>
		public string BindingProperty { get; set; }

		/// <summary>Tipo do valor do campo ("System.UInt16"); vazio: o da propriedade.</summary>
		public string Tipo { get; set; }

		/// <summary>Campo-chave do seu nível: linhas seguidas com as mesmas chaves preenchem o mesmo objeto, e a chave
		/// do objeto importado localiza o registro já cadastrado.</summary>
		public bool Chave { get; set; }
	}
}
