// Stand-in do framework WK: a grade Syncfusion do WKGrid, com o registro de cada linha.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;

namespace WK.Windows.Forms
{
	public class WKGridControl : GridControl
	{
		/// <summary>Rola a grade até a linha (1 é a primeira linha de registros).</summary>
		public void ScrollCellInView(int linha, int coluna)
		{
			int indice = Math.Min(Math.Max(linha - 1, 0), RowCount - 1);
			if (indice >= 0)
				FirstDisplayedScrollingRowIndex = indice;
		}

		public Font FonteDefault
		{
			get { return Font; }
			set { if (value != null) Font = value; }
		}

		/// <summary>Falso: a grade só mostra, o usuário não seleciona linhas.</summary>
		public bool PermiteSelecao { get; set; } = true;

		public Font PrintFont { get; set; }

		public WKGridPrintSettings PrintSettings { get; set; }

		/// <summary>Registro mostrado na linha (1 é a primeira linha de registros); nulo fora da grade.</summary>
		public object GetDataSourceFromRow(int row)
		{
			if (row < 1 || row > Rows.Count)
				return null;
			return Rows[row - 1].Tag;
		}

		/// <summary>Linhas selecionadas, contadas a partir do cabeçalho (0), em ordem.</summary>
		public int[] GetSelectedRows()
		{
			return SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index + 1).OrderBy(i => i).ToArray();
		}

		protected override void OnCellMouseDown(DataGridViewCellMouseEventArgs e)
		{
			if (!PermiteSelecao)
				return;
			// O botão direito seleciona a linha antes do menu de contexto, como o esquerdo.
			if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && !Rows[e.RowIndex].Selected)
			{
				ClearSelection();
				Rows[e.RowIndex].Selected = true;
			}
			base.OnCellMouseDown(e);
		}
	}
}
