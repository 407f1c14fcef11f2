// Stand-in da grade Syncfusion: base da grade, sobre um DataGridView (linha 0 é o cabeçalho, os registros
// começam na linha 1; clique duplo dá a linha e a coluna nessa contagem).
using System;
using System.Linq;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Grid
{
	public class GridControlBase : DataGridView
	{
		private int atualizando;

		public GridControlBase()
		{
			ReadOnly = true;
			AllowUserToAddRows = false;
			AllowUserToDeleteRows = false;
			AllowUserToResizeRows = false;
			AutoGenerateColumns = false;
			SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			RowHeadersVisible = false;
			MultiSelect = true;
		}

		/// <summary>Clique duplo numa célula, com a linha contada a partir do cabeçalho (0).</summary>
		public new event GridCellClickEventHandler CellDoubleClick;

		protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
		{
			base.OnCellDoubleClick(e);
			CellDoubleClick?.Invoke(this, new GridCellClickEventArgs(e.RowIndex + 1, e.ColumnIndex + 1, null));
		}

		// O DataGridView escolhe sozinho a primeira linha quando se liga (ao ser criado, ou quando a tela que o contém
		// é criada); a grade não: continuam escolhidas as linhas que estavam, e a grade está em atualização enquanto isso.
		protected override void OnHandleCreated(EventArgs e)
		{
			MantemSelecao(() => base.OnHandleCreated(e));
		}

		protected override void OnBindingContextChanged(EventArgs e)
		{
			MantemSelecao(() => base.OnBindingContextChanged(e));
		}

		private void MantemSelecao(Action ligacao)
		{
			int[] escolhidas = SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).ToArray();
			BeginUpdate();
			try
			{
				ligacao();
				ClearSelection();
				foreach (int linha in escolhidas)
					Rows[linha].Selected = true;
			}
			finally
			{
				EndUpdate();
			}
		}

		/// <summary>Verdadeiro entre BeginUpdate e EndUpdate.</summary>
		public bool Atualizando
		{
			get { return atualizando > 0; }
		}

		public void BeginUpdate()
		{
			if (atualizando++ == 0)
				SuspendLayout();
		}

		public void EndUpdate()
		{
			if (atualizando > 0 && --atualizando == 0)
			{
				ResumeLayout();
				Invalidate();
			}
		}
	}
}
