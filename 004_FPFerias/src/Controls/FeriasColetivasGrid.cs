/*
 * Grid of collective vacations in which a single selected row can open its payroll calculation.
 * The row's FeriasColetivas is mapped to a Calculo by reading IdCalculo through the editor's
 * BizCalculo, which requires Editor to be a FeriasColetivasRegistroEditor. The context menu, a
 * double click below the header row and Ctrl+H all lead to ExibeCalculo, which shows the
 * calculation only when its Id is nonzero.
 */
using System;
using System.Windows.Forms;
using WK.Radar;
using WK.Radar.Folha;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Windows;
using WK.Radar.Folha.Windows.Processos;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Windows.Forms;

namespace FPFerias.Controls
{
	public class FeriasColetivasGrid : WK.Windows.Forms.WKGrid
	{
		public FeriasColetivasGrid()
		{
			if (!DesignMode)
			{
				GridControl.CellDoubleClick += new Syncfusion.Windows.Forms.Grid.GridCellClickEventHandler(OnCellDoubleClick);
				GridControl.KeyDown += new KeyEventHandler(gridControl_KeyDown);
			}
		}

		#region GetCalculoSelecionado
		/// <summary>
		/// Reads the calculation again on every call, including each time the context menu opens.
		/// It returns null unless exactly one row is selected.
		/// </summary>
		private WK.Radar.Folha.Objetos.Calculo GetCalculoSelecionado()
		{
			int[] indices = GetSelectedRows();
			if (indices.Length == 1)
			{
				WK.Radar.Folha.Objetos.FeriasColetivas ferias = GridControl.GetDataSourceFromRow(indices[0]) as WK.Radar.Folha.Objetos.FeriasColetivas;
				return ((FeriasColetivasRegistroEditor)Editor).BizCalculo.Le(ferias.IdCalculo);
			}
			else
				return null;
		}
		#endregion

		#region Button ContextMenu
		/// <summary>
		/// The view item and a separator come before the base menu items, and only when the
		/// selection has a saved calculation.
		/// </summary>
		protected override void OnContextMenu(ContextMenu menu)
		{
			WK.Radar.Folha.Objetos.Calculo calculo = GetCalculoSelecionado();
			if (!(calculo == null || calculo.Id == 0))
			{
				MenuItem exibirCalculoMenuItem = new MenuItem("Visualizar Cálculo...", new EventHandler(exibirCalculoMenuItem_Click));
				exibirCalculoMenuItem.DefaultItem = true;
				menu.MenuItems.Add(exibirCalculoMenuItem);
				menu.MenuItems.Add(new MenuItem("-"));
			}

			base.OnContextMenu(menu);
		}
		#endregion

		#region Events
		private void exibirCalculoMenuItem_Click(object sender, EventArgs e)
		{
			ExibeCalculo();
		}

		private void OnCellDoubleClick(object sender, Syncfusion.Windows.Forms.Grid.GridCellClickEventArgs e)
		{
			// Row 0 is the header, so it never opens a calculation.
			if (e.RowIndex > 0)
				ExibeCalculo();
		}

		private void gridControl_KeyDown(object sender, KeyEventArgs e)
		{
			//Exibe o Cálculo pressionando Ctrl+H
			if (e.KeyCode == Keys.H && e.Control)
			{
				int[] indices = GridControl.GetSelectedRows();
				if (indices.Length == 1)
					ExibeCalculo();
			}
		}
		#endregion

		#region Visualizar Cálculo
		private void ExibeCalculo()
		{
			WK.Radar.Folha.Objetos.Calculo calculo = GetCalculoSelecionado();
			if (!(calculo == null || calculo.Id == 0))
			{
				FindForm().Cursor = Cursors.WaitCursor;
				// The calculation is passed by ref, so ExibeFolha can replace the local reference.
				VisualizaResultadoCalculo.ExibeFolha(FindForm(), ref calculo);
				FindForm().Cursor = Cursors.Default;
			}
		}
		#endregion
	}
}
