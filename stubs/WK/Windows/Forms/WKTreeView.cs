// Stand-in do framework WK: árvore do framework; avisa quando o nó raiz é escolhido.
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	public class WKTreeView : TreeView
	{
		public event TreeViewEventHandler SelecionouElementoRaiz;

		protected override void OnAfterSelect(TreeViewEventArgs e)
		{
			base.OnAfterSelect(e);
			if (e.Node != null && e.Node.Parent == null)
				OnSelecionouElementoRaiz(e);
		}

		protected virtual void OnSelecionouElementoRaiz(TreeViewEventArgs e)
		{
			if (SelecionouElementoRaiz != null)
				SelecionouElementoRaiz(this, e);
		}
	}
}
