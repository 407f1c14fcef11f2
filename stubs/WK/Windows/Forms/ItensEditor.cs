// Stand-in do framework WK: editor dos itens de uma lista mostrada numa grade, pelos botões Adicionar, Alterar e
// Remover: a escolha de uma linha mostra o item (Cancel); Adicionar pede a tela num item novo (Selected) e o
// acrescenta (Append); Alterar faz o mesmo numa cópia do escolhido (Save); Remover pede a remoção (Delete).
using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace WK.Windows.Forms
{
	public class ItensEditor : Component
	{
		private Button adicionarButton;
		private Button alterarButton;
		private Button removerButton;
		private WKGrid grid;
		private bool readOnly;
		private object itemSelecionado;

		private int linhaSelecionada;

		public ItensEditor()
		{
			EmInclusao = true;
		}

		public event ItensEditorEventHandler Acao;

		public Button AdicionarButton
		{
			get { return adicionarButton; }
			set { Liga(ref adicionarButton, value, OnAdicionar); }
		}

		public Button AlterarButton
		{
			get { return alterarButton; }
			set { Liga(ref alterarButton, value, OnAlterar); }
		}

		public Button RemoverButton
		{
			get { return removerButton; }
			set { Liga(ref removerButton, value, OnRemover); }
		}

		public WKGrid Grid
		{
			get { return grid; }
			set
			{
				if (grid != null)
					grid.RowSelectionChanged -= OnRowSelectionChanged;
				grid = value;
				if (grid != null)
					grid.RowSelectionChanged += OnRowSelectionChanged;
			}
		}

		/// <summary>Tipo dos itens (o Adicionar cria um item deste tipo).</summary>
		public Type TipoDadoEdicao { get; set; }

		[Browsable(false)]
		public bool EmInclusao { get; private set; }

		/// <summary>Item escolhido na grade (null em inclusão).</summary>
		[Browsable(false)]
		public object ItemSelecionado
		{
			get { return itemSelecionado; }
		}

		public bool ReadOnly
		{
			get { return readOnly; }
			set
			{
				readOnly = value;
				AtualizaBotoes();
			}
		}

		/// <summary>Volta à inclusão de um item novo: nenhuma linha escolhida, a tela limpa (Cancel com um item novo).</summary>
		public void OnInclusao()
		{
			EmInclusao = true;
			itemSelecionado = null;
			if (grid != null)
				grid.Selections.Clear();
			AtualizaBotoes();
			if (TipoDadoEdicao != null)
				Dispara(TipoAcaoItensEditor.Cancel, Activator.CreateInstance(TipoDadoEdicao));
		}

		public void Adiciona()
		{
			if (TipoDadoEdicao == null)
				return;
			if (grid != null)
				grid.Selections.Clear();
			EmInclusao = true;
			itemSelecionado = null;
			object novo = Activator.CreateInstance(TipoDadoEdicao);
			Dispara(TipoAcaoItensEditor.Selected, novo);
			Dispara(TipoAcaoItensEditor.Append, novo);
		}

		public void Altera()
		{
			if (itemSelecionado == null)
				return;
			object copia = Copia(itemSelecionado);
			Dispara(TipoAcaoItensEditor.Selected, copia);
			Dispara(TipoAcaoItensEditor.Save, copia);
		}

		public void Remove()
		{
			if (itemSelecionado != null)
				Dispara(TipoAcaoItensEditor.Delete, itemSelecionado);
		}

		/// <summary>Mostra o item da linha escolhida da grade (1 é a primeira linha de itens).</summary>
		public void Seleciona(int linha)
		{
			object item = grid == null ? null : grid.GridControl.GetDataSourceFromRow(linha);
			if (item == null)
			{
				EmInclusao = true;
				itemSelecionado = null;
				AtualizaBotoes();
				return;
			}
			EmInclusao = false;
			itemSelecionado = item;
			linhaSelecionada = linha;
			AtualizaBotoes();
			Dispara(TipoAcaoItensEditor.Cancel, item);
		}

		private void OnRowSelectionChanged(object sender, RowSelectionChangedEventArgs e)
		{
			int[] linhas = grid.GetSelectedRows();
			if (linhas.Length == 1)
				Seleciona(linhas[0]);
			else if (!EmInclusao)
			{
				EmInclusao = true;
				itemSelecionado = null;
				AtualizaBotoes();
			}
		}

		private void OnAdicionar(object sender, EventArgs e)
		{
			Adiciona();
		}

		private void OnAlterar(object sender, EventArgs e)
		{
			Altera();
		}

		private void OnRemover(object sender, EventArgs e)
		{
			Remove();
		}

		private void Dispara(TipoAcaoItensEditor acao, object item)
		{
			if (Acao != null)
				Acao(this, new ItensEditorEventArgs(acao, item, EmInclusao) { ItemIndex = EmInclusao ? -1 : Indice() });
		}

		/// <summary>Posição do item escolhido na lista da grade (a grade pode não mostrar todos os itens).</summary>
		private int Indice()
		{
			IList lista = grid == null ? null : grid.DataSource as IList;
			return lista == null ? linhaSelecionada - 1 : lista.IndexOf(itemSelecionado);
		}

		private void AtualizaBotoes()
		{
			if (adicionarButton != null)
				adicionarButton.Enabled = !readOnly;
			if (alterarButton != null)
				alterarButton.Enabled = !readOnly && !EmInclusao;
			if (removerButton != null)
				removerButton.Enabled = !readOnly && !EmInclusao;
		}

		private void Liga(ref Button campo, Button botao, EventHandler handler)
		{
			if (campo != null)
				campo.Click -= handler;
			campo = botao;
			if (campo != null)
				campo.Click += handler;
			AtualizaBotoes();
		}

		private static object Copia(object item)
		{
			ICloneable clonavel = item as ICloneable;
			if (clonavel != null)
				return clonavel.Clone();
			XmlSerializer serializer = new XmlSerializer(item.GetType());
			using (MemoryStream stream = new MemoryStream())
			{
				serializer.Serialize(stream, item);
				stream.Position = 0;
				return serializer.Deserialize(stream);
			}
		}
	}
}
