using System;
using System.Windows.Forms;
using WK.Windows.Forms;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Windows.Processos;

namespace FPCalc
{
	/// <summary>
	/// Grade dos cálculos das telas Definir e Efetuar Cálculos; as linhas vêm do editor ligado
	/// quando DataSource é nulo.
	/// </summary>
	public class CalculoGrid : WK.Windows.Forms.WKGrid
	{
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Null unless exactly one row is selected and its data source is a Calculo.
		/// </summary>
		private Calculo CalculoSelecionado
		{
			get
			{
				int[] aRows = GetSelectedRows();
				if (aRows.Length == 1)
					return GridControl.GetDataSourceFromRow(aRows[0]) as Calculo;
				else
					return null;
			}
		}

		public CalculoGrid()
		{
			InitializeComponent();
		}

		protected override void OnContextMenu(System.Windows.Forms.ContextMenu menu)
		{
			Calculo calculo = CalculoSelecionado;
			// Only a saved calculation gets the view item.
			if ((calculo != null) && (calculo.Id != 0))
			{
				MenuItem exibirCalculoMenuItem = new MenuItem("Visualizar Cálculo...", new EventHandler(exibirCalculoMenuItem_Click));
				exibirCalculoMenuItem.DefaultItem = true;
				menu.MenuItems.Add(exibirCalculoMenuItem);

				menu.MenuItems.Add(new MenuItem("-"));
			}

			base.OnContextMenu(menu);
		}

		private void exibirCalculoMenuItem_Click(object sender, System.EventArgs e)
		{
			Calculo calculo = CalculoSelecionado;
			if (calculo != null)
			{
				FindForm().Cursor = Cursors.WaitCursor;
				try
				{
					VisualizaResultadoCalculo.ExibeFolha(FindForm(), ref calculo);
				}
				finally
				{
					FindForm().Cursor = Cursors.Default;
				}
			}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// CalculoGrid
			// 
			this.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
						new WK.Windows.Forms.WKGridColumn("Código", 90, "Codigo"),
						new WK.Windows.Forms.WKGridColumn("Competência", 80, "Competencia"),
						new WK.Windows.Forms.WKGridColumn("Tipo Folha", 160, "TipoFolha"),
						new WK.Windows.Forms.WKGridColumn("Situação", 100, "TipoSituacaoCalculo"),
						new WK.Windows.Forms.WKGridColumn("Pagamento", 80, "Pagamento")});
			this.Name = "CalculoGrid";
			this.Size = new System.Drawing.Size(618, 250);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
