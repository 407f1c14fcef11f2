// Stand-in do framework WK: evento de uma ação do editor de itens.
using System;

namespace WK.Windows.Forms
{
	public delegate void ItensEditorEventHandler(object source, ItensEditorEventArgs e);

	public class ItensEditorEventArgs : EventArgs
	{
		public ItensEditorEventArgs(TipoAcaoItensEditor acao, object objetoEmEdicao, bool emInclusao)
		{
			Acao = acao;
			ObjetoEmEdicao = objetoEmEdicao;
			EmInclusao = emInclusao;
		}

		public TipoAcaoItensEditor Acao { get; private set; }

		/// <summary>O item da ação: o novo (Append), uma cópia do escolhido (Save) ou o escolhido (Delete, Cancel).</summary>
		public object ObjetoEmEdicao { get; private set; }

		public bool EmInclusao { get; private set; }

		/// <summary>Posição, na lista da grade, do item escolhido (-1 em inclusão).</summary>
		public int ItemIndex { get; set; }
	}
}
