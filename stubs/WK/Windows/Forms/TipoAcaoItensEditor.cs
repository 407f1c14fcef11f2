// Stand-in do framework WK: ações do editor de itens (ItensEditor) de uma lista.
namespace WK.Windows.Forms
{
	public enum TipoAcaoItensEditor
	{
		/// <summary>Mostrar na tela o item escolhido (ou limpar a tela, em inclusão).</summary>
		Cancel,
		Exibindo = Cancel,
		/// <summary>Passar a tela para o item em edição.</summary>
		Selected,
		PreenchendoDados = Selected,
		/// <summary>Acrescentar o item novo.</summary>
		Append,
		Adicionado = Append,
		/// <summary>Gravar o item alterado.</summary>
		Save,
		Alteracao = Save,
		Gravar = Save,
		/// <summary>Remover o item escolhido.</summary>
		Delete,
		Excluido = Delete
	}
}
