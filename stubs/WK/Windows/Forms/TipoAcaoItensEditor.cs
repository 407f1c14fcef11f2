// Stand-in do framework WK: ações do editor de itens (ItensEditor) de uma lista.
namespace WK.Windows.Forms
{
	public enum TipoAcaoItensEditor
	{
		/// <summary>Mostrar na tela o item escolhido (ou limpar a tela, em inclusão).</summary>
		Cancel,
		/// <summary>Passar a tela para o item em edição.</summary>
		Selected,
		/// <summary>Acrescentar o item novo.</summary>
		Append,
		/// <summary>Gravar o item alterado.</summary>
		Save,
		/// <summary>Remover o item escolhido.</summary>
		Delete
	}
}
