// Stand-in do framework WK: grade ligada a um editor de registros: mostra a lista (DataSource ou a do
// editor) nas colunas pelo MappingName, dispara LoadCellStyle por célula e passa a seleção ao editor.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;

namespace WK.Windows.Forms
{
	public class WKGrid : UserControl, ISupportInitialize
	{
		private readonly WKGridControl gridControl;
		private readonly WKGridColumnCollection columns = new WKGridColumnCollection();
		private readonly WKGridSelections selections;
		private RegistroEditor editor;
		private object dataSource;
		private bool carregando;

		public WKGrid()
		{
			gridControl = new WKGridControl { Dock = DockStyle.Fill, Name = "gridControl" };
			gridControl.SelectionChanged += OnSelectionChanged;
			gridControl.MouseUp += OnGridMouseUp;
			Controls.Add(gridControl);
			selections = new WKGridSelections(this);
		}

		public event LoadCellStyleEventHandler LoadCellStyle;

		public event RowSelectionChangedEventHandler RowSelectionChanged;

		[Browsable(false)]
		public WKGridControl GridControl
		{
			get { return gridControl; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public WKGridColumnCollection Columns
		{
			get { return columns; }
		}

		[Browsable(false)]
		public WKGridSelections Selections
		{
			get { return selections; }
		}

		/// <summary>Lista mostrada; quando nula, a do editor.</summary>
		[Browsable(false)]
		public object DataSource
		{
			get { return dataSource; }
			set { dataSource = value; }
		}

		/// <summary>Editor que recebe a seleção da grade; a grade recarrega quando ele grava, exclui ou atualiza.</summary>
		[Browsable(false)]
		public RegistroEditor Editor
		{
			get { return editor; }
			set
			{
				if (editor != null)
				{
					editor.MostraRegistros -= OnMostraRegistros;
					editor.RegistrosGravados -= OnRegistrosAlterados;
					editor.RegistrosExcluidos -= OnRegistrosAlterados;
					editor.Atualizou -= OnAtualizou;
				}
				editor = value;
				if (editor != null)
				{
					editor.MostraRegistros += OnMostraRegistros;
					editor.RegistrosGravados += OnRegistrosAlterados;
					editor.RegistrosExcluidos += OnRegistrosAlterados;
					editor.Atualizou += OnAtualizou;
				}
			}
		}

		/// <summary>Lê de novo a lista e refaz as linhas; os registros em edição continuam selecionados.</summary>
		public void Reload()
		{
			carregando = true;
			gridControl.BeginUpdate();
			try
			{
				gridControl.Rows.Clear();
				gridControl.Columns.Clear();
				List<WKGridColumn> visiveis = columns.Where(c => c.Visible).ToList();
				foreach (WKGridColumn coluna in visiveis)
				{
					DataGridViewTextBoxColumn c = new DataGridViewTextBoxColumn { HeaderText = coluna.Text, SortMode = DataGridViewColumnSortMode.NotSortable };
					if (coluna.DefaultWidth > 0)
						c.Width = coluna.DefaultWidth;
					else
						c.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
					if (coluna.HorizontalAlignment == GridHorizontalAlignment.Center)
						c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
					else if (coluna.HorizontalAlignment == GridHorizontalAlignment.Right)
						c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					gridControl.Columns.Add(c);
				}

				IEnumerable lista = (dataSource ?? (editor == null ? null : editor.DataSource)) as IEnumerable;
				if (lista != null && visiveis.Count > 0)
				{
					foreach (object registro in lista.Cast<object>().Where(MostraRegistro).ToList())
					{
						int linha = gridControl.Rows.Add();
						DataGridViewRow row = gridControl.Rows[linha];
						row.Tag = registro;
						for (int i = 0; i < visiveis.Count; i++)
						{
							GridStyleInfo estilo = new GridStyleInfo();
							if (!String.IsNullOrEmpty(visiveis[i].MappingName))
								estilo.Text = Propriedade.Texto(Propriedade.Le(registro, visiveis[i].MappingName));
							LoadCellStyle?.Invoke(this, new LoadCellStyleEventArgs(registro, visiveis[i], estilo, linha + 1));
							row.Cells[i].Value = estilo.Text;
							if (!estilo.TextColor.IsEmpty)
								row.Cells[i].Style.ForeColor = estilo.TextColor;
							if (!estilo.BackColor.IsEmpty)
								row.Cells[i].Style.BackColor = estilo.BackColor;
						}
					}
				}

				gridControl.ClearSelection();
				if (editor != null && !editor.EmInclusao)
				{
					HashSet<object> emEdicao = new HashSet<object>(editor.Selecionados.GetIniciais().Concat(editor.Selecionados.GetEditados()).Where(o => o != null));
					foreach (DataGridViewRow row in gridControl.Rows)
						if (row.Tag != null && emEdicao.Contains(row.Tag))
							row.Selected = true;
				}
			}
			finally
			{
				gridControl.EndUpdate();
				carregando = false;
			}
		}

		/// <summary>O registro da lista tem linha na grade (as grades de cada registro escondem os que não se mostram).</summary>
		protected virtual bool MostraRegistro(object registro)
		{
			return true;
		}

		/// <summary>Linhas selecionadas (1 é a primeira linha de registros).</summary>
		public int[] GetSelectedRows()
		{
			return gridControl.GetSelectedRows();
		}

		/// <summary>Acrescenta ao menu um item por coluna, que mostra ou oculta a coluna.</summary>
		public void AdicionaMenuConfiguracao(MenuItem menu)
		{
			foreach (WKGridColumn coluna in columns)
			{
				MenuItem item = new MenuItem(coluna.Text, (s, e) => { coluna.Visible = !coluna.Visible; Reload(); });
				item.Checked = coluna.Visible;
				menu.MenuItems.Add(item);
			}
		}

		/// <summary>Monta o menu de contexto da grade; as grades derivadas acrescentam os seus itens antes.</summary>
		protected virtual void OnContextMenu(ContextMenu menu)
		{
			MenuItem configurar = new MenuItem("Configurar Lista");
			AdicionaMenuConfiguracao(configurar);
			menu.MenuItems.Add(configurar);
		}

		private void OnGridMouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Right)
				return;
			ContextMenu menu = new ContextMenu();
			OnContextMenu(menu);
			if (menu.MenuItems.Count > 0)
				menu.Show(gridControl, e.Location);
		}

		private void OnSelectionChanged(object sender, EventArgs e)
		{
			if (carregando || gridControl.Atualizando)
				return;
			int[] linhas = GetSelectedRows();
			if (linhas.Length == 0)
				return;
			RowSelectionChanged?.Invoke(this, new RowSelectionChangedEventArgs(linhas));
			if (editor != null)
			{
				if (editor.Form == null)
					editor.Form = FindForm();
				object[] registros = linhas.Select(l => gridControl.GetDataSourceFromRow(l)).Where(o => o != null).ToArray();
				if (registros.Length > 0)
					editor.EditaRegistros(RegistrosParaEdicao(registros));
			}
		}

		/// <summary>Os registros que o editor recebe pelas linhas escolhidas (as grades derivadas podem ler o registro completo).</summary>
		protected virtual object[] RegistrosParaEdicao(object[] registros)
		{
			return registros;
		}

		/// <summary>Ao aparecer, a grade mostra a lista que já lhe deram.</summary>
		protected override void OnCreateControl()
		{
			base.OnCreateControl();
			if (dataSource != null)
				Reload();
		}

		/// <summary>Em inclusão nenhuma linha fica escolhida, para que escolher de novo a mesma a edite.</summary>
		private void OnMostraRegistros(object sender, RegistroEventArgs e)
		{
			if (editor == null || !editor.EmInclusao || carregando)
				return;
			carregando = true;
			try
			{
				gridControl.ClearSelection();
			}
			finally
			{
				carregando = false;
			}
		}

		private void OnRegistrosAlterados(object sender, RegistroEventArgs e)
		{
			Reload();
		}

		private void OnAtualizou(object sender, EventArgs e)
		{
			Reload();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				Editor = null;
			base.Dispose(disposing);
		}

		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
		}
	}

	/// <summary>Seleção de linhas do WKGrid.</summary>
	public class WKGridSelections
	{
		private readonly WKGrid grid;

		internal WKGridSelections(WKGrid grid)
		{
			this.grid = grid;
		}

		public void Clear()
		{
			grid.GridControl.ClearSelection();
		}
	}
}
