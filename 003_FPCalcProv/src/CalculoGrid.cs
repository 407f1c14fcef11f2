/*
 * Hosts a WKGridControl docked to fill the control. When exactly one row is selected and it holds
 * a CalculoProvisao with a nonzero IdCalculo, the context menu gains a default "Visualizar
 * Cálculo..." item. Choosing that item reads the selection again and passes it, with the current
 * company and the containing form, to VisualizaProvisaoForm.Visualiza.
 */
using System;
using System.Windows.Forms;
using WK.Windows.Forms;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha;
using WK.Radar.Folha.Windows;

namespace FPCalcProv
{
	public class CalculoGrid : WK.Windows.Forms.WKGrid
	{
		private WKGridControl gridControl;
		private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Gives the data bound to the single selected row, cast to CalculoProvisao. With zero or
        /// several rows selected, or data of another type, it is null.
        /// </summary>
        private CalculoProvisao CalculoProvisaoSelecionado
        {
            get
            {
                int[] aRows = GetSelectedRows();
                if (aRows.Length == 1)
                    return GridControl.GetDataSourceFromRow(aRows[0]) as CalculoProvisao;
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
			CalculoProvisao cp = CalculoProvisaoSelecionado;
			// A null selection or an IdCalculo of 0 adds nothing, leaving only the base menu.
			if ((cp != null) && (cp.IdCalculo != 0))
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
			VisualizaProvisaoForm.Visualiza(
				WK.Radar.RadarInstance.EmpresaAtual,
				FindForm(),
				CalculoProvisaoSelecionado,
				false);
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
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            Syncfusion.Windows.Forms.Grid.GridBaseStyle gridControlRowHeaderStyleInfo = new Syncfusion.Windows.Forms.Grid.GridBaseStyle();
            Syncfusion.Windows.Forms.Grid.GridBaseStyle gridControlColumnHeaderStyleInfo = new Syncfusion.Windows.Forms.Grid.GridBaseStyle();
            Syncfusion.Windows.Forms.Grid.GridBaseStyle gridControlBaseColStyleInfo = new Syncfusion.Windows.Forms.Grid.GridBaseStyle();
            Syncfusion.Windows.Forms.Grid.GridBaseStyle gridControlHeaderStyleInfo = new Syncfusion.Windows.Forms.Grid.GridBaseStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalculoGrid));
            Syncfusion.Windows.Forms.Grid.GridStyleInfo gridControlTableStyleInfo = new Syncfusion.Windows.Forms.Grid.GridStyleInfo();
            this.gridControl = new WK.Windows.Forms.WKGridControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlRowHeaderStyleInfo
            // 
            gridControlRowHeaderStyleInfo.Name = "Row Header";
            gridControlRowHeaderStyleInfo.StyleInfo.BaseStyle = "Header";
            gridControlRowHeaderStyleInfo.StyleInfo.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Left;
            gridControlRowHeaderStyleInfo.StyleInfo.Interior = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Horizontal, System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(199)))), ((int)(((byte)(184))))), System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(234)))), ((int)(((byte)(216))))));
            // 
            // gridControlColumnHeaderStyleInfo
            // 
            gridControlColumnHeaderStyleInfo.Name = "Column Header";
            gridControlColumnHeaderStyleInfo.StyleInfo.BaseStyle = "Header";
            gridControlColumnHeaderStyleInfo.StyleInfo.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Left;
            gridControlColumnHeaderStyleInfo.StyleInfo.WrapText = false;
            // 
            // gridControlBaseColStyleInfo
            // 
            gridControlBaseColStyleInfo.Name = "Standard";
            gridControlBaseColStyleInfo.StyleInfo.Font.Facename = "Tahoma";
            gridControlBaseColStyleInfo.StyleInfo.Interior = new Syncfusion.Drawing.BrushInfo(System.Drawing.SystemColors.Window);
            // 
            // gridControlHeaderStyleInfo
            // 
            gridControlHeaderStyleInfo.Name = "Header";
            gridControlHeaderStyleInfo.StyleInfo.Borders.Bottom = new Syncfusion.Windows.Forms.Grid.GridBorder(Syncfusion.Windows.Forms.Grid.GridBorderStyle.Solid);
            gridControlHeaderStyleInfo.StyleInfo.Borders.Left = new Syncfusion.Windows.Forms.Grid.GridBorder(Syncfusion.Windows.Forms.Grid.GridBorderStyle.Solid);
            gridControlHeaderStyleInfo.StyleInfo.Borders.Right = new Syncfusion.Windows.Forms.Grid.GridBorder(Syncfusion.Windows.Forms.Grid.GridBorderStyle.Solid);
            gridControlHeaderStyleInfo.StyleInfo.Borders.Top = new Syncfusion.Windows.Forms.Grid.GridBorder(Syncfusion.Windows.Forms.Grid.GridBorderStyle.Solid);
            gridControlHeaderStyleInfo.StyleInfo.CellType = "Header";
            gridControlHeaderStyleInfo.StyleInfo.Font.Bold = true;
            gridControlHeaderStyleInfo.StyleInfo.Interior = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(199)))), ((int)(((byte)(184))))), System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(234)))), ((int)(((byte)(216))))));
            gridControlHeaderStyleInfo.StyleInfo.VerticalAlignment = Syncfusion.Windows.Forms.Grid.GridVerticalAlignment.Middle;
            this.gridControl.BaseStylesMap.AddRange(new Syncfusion.Windows.Forms.Grid.GridBaseStyle[] {
            gridControlRowHeaderStyleInfo,
            gridControlColumnHeaderStyleInfo,
            gridControlBaseColStyleInfo,
            gridControlHeaderStyleInfo});
            this.gridControl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gridControl.Data = ((Syncfusion.Windows.Forms.Grid.GridData)(resources.GetObject("gridControl.Data")));
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridControl.FonteDefault = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridControl.HideCols = ((Syncfusion.Windows.Forms.Grid.GridModelHideRowColsIndexer)(resources.GetObject("gridControl.HideCols")));
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.Name = "gridControl";
            this.gridControl.NumberedRowHeaders = false;
            this.gridControl.PermiteSelecao = true;
            this.gridControl.PrintFont = null;
            this.gridControl.PrintSettings = ((WK.Windows.Forms.WKGridPrintSettings)(resources.GetObject("gridControl.PrintSettings")));
            this.gridControl.RowCount = 0;
            this.gridControl.ShowCurrentCellBorderBehavior = Syncfusion.Windows.Forms.Grid.GridShowCurrentCellBorder.GrayWhenLostFocus;
            this.gridControl.Size = new System.Drawing.Size(618, 250);
            this.gridControl.TabIndex = 0;
            gridControlTableStyleInfo.CellType = "Static";
            gridControlTableStyleInfo.Font.Facename = "Tahoma";
            gridControlTableStyleInfo.Font.Size = 8.25F;
            this.gridControl.TableStyle = gridControlTableStyleInfo;
            // 
            // CalculoGrid
            //             
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "CalculoGrid";
            this.Size = new System.Drawing.Size(618, 250);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
	}
}
