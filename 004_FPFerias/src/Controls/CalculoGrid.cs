/*
 * Grid of vacation calculations that adds calculation actions to the selected row: viewing the
 * employee's calculation sheet, redoing the calculation, printing vacation layouts and the
 * averages report. Every action starts from CalculoFeriasSelecionado, so it needs exactly one
 * selected row whose CalculoFerias has a nonzero IdCalculo. Most actions also read the selected
 * Ferias and the editor from FeriasUserControl, which the host must assign first. Slow work,
 * meaning recalculation and report generation, runs through a delegate's BeginInvoke on a worker
 * thread. Meanwhile the UI thread loops on Application.DoEvents until the work completes, and
 * EndInvoke then collects the result or rethrows the worker's exception.
 */
using System;
using System.Windows.Forms;
using WK;
using WK.Radar;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Biz.Relatorio;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Windows;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Radar.RadarInterop;
using WK.Radar.Relatorio.Leiaute;
using WK.Remoting;
using WK.Windows.Forms;

namespace FPFerias.Controls
{
	/// <summary>
	/// The context menu, a double click and Ctrl+H all lead to the same handlers for the selected
	/// calculation.
	/// </summary>
	public class CalculoGrid : WK.Windows.Forms.WKGrid
	{
		#region Fields
		private WKGridControl gridControl;
		/// <summary>
		/// Same signature as OnRefazCalculoFerias, so the recalculation can be started with
		/// BeginInvoke and its ResultadoCalculo taken back with EndInvoke.
		/// </summary>
		private delegate WK.Radar.Folha.Biz.ResultadoCalculo RefazCalculoFeriasEventHandler(WK.Radar.Folha.Objetos.Ferias ferias, WK.Radar.Folha.Objetos.CalculoFerias calculoFerias, RemoteEventHandler handler);
		#endregion		

		/// <summary>
		/// Host control that supplies the selected Ferias and the editor whose BizFerias does the
		/// recalculation. It must be set before any action runs, because those actions read it
		/// without a null check.
		/// </summary>
		public FeriasIndividualUserControl FeriasUserControl
		{
			get
			{
				return feriasUserControl;
			}
			set
			{
				feriasUserControl = value;
			}
		}

		/// <summary>
		/// Returns the row's data object only when exactly one row is selected. Zero or several
		/// selected rows, or a row bound to something other than CalculoFerias, give null.
		/// </summary>
		private WK.Radar.Folha.Objetos.CalculoFerias CalculoFeriasSelecionado
		{
			get
			{
				int[] indices = GetSelectedRows();
				if (indices.Length == 1)
					return GridControl.GetDataSourceFromRow(indices[0]) as WK.Radar.Folha.Objetos.CalculoFerias;
				else
					return null;
			}
		}

		private FeriasIndividualUserControl feriasUserControl = null;

		#region Construtor
		public CalculoGrid()
		{
			// Handlers are hooked only at run time, so the designer surface does not react to
			// clicks or keys.
			if (!DesignMode)
			{
				GridControl.CellDoubleClick += new Syncfusion.Windows.Forms.Grid.GridCellClickEventHandler(OnCellDoubleClick);
				GridControl.KeyDown += new KeyEventHandler(gridControl_KeyDown);
			}
		}
		#endregion

		#region Opção de Médias
		private delegate void GeraRelatorioMediasEventHandler(WK.Radar.RadarInterop.ExibeConfiguradorResult configurador, MediaFiltroRel filtro);

		/// <summary>
		/// Builds the averages filter for the selected vacation's calculation. The Calculo read by
		/// IdCalculo supplies the competence, its employees and a one-element id array, so the
		/// report covers only that calculation.
		/// </summary>
		private void ExibeMedias()
		{
			WK.Radar.Folha.Objetos.CalculoFerias calculoFerias = CalculoFeriasSelecionado;
			WK.Radar.Folha.Biz.Relatorio.MediaFiltroRel filtro = new MediaFiltroRel();

			filtro.TipoFolhaSelecionada = TipoFolha.Calculo;

			WK.Radar.Folha.Biz.CalculoBiz bizCalculo = new WK.Radar.Folha.Biz.CalculoBiz(WK.Radar.RadarInstance.EmpresaAtual);
			WK.Radar.Folha.Objetos.Calculo calculo = bizCalculo.Le(calculoFerias.IdCalculo);

			filtro.CompetenciaCalculo = calculo.CompetenciaCalculo;
			filtro.Funcionarios = calculo.GetFuncionarios();
			uint[] idCalculos = new uint[] { calculo.Id };
			filtro.IdCalculos = idCalculos;

			// The wait cursor goes on the application's main form. The finally block restores it
			// whether the configurator is cancelled or generation throws.
			Form form = ((RadarWinApp)RadarWinApp.Current).MainForm;
			form.Cursor = Cursors.WaitCursor;
			try
			{

				WK.Radar.RadarInterop.ExibeConfiguradorResult configurador = WK.Radar.Windows.RadarWinApp.ConfiguraRelatorio(RadarInstance.Modulo, "MED", "Relatório de Médias", TipoDataRelatorio.SemSelecao);

				// Nothing is generated when the configurator is closed without asking for the
				// report.
				if (configurador.GerarRelatorio)
				{
					GeraRelatorioMediasEventHandler handler = new GeraRelatorioMediasEventHandler(OnGeraRelatorioMedias);

					try
					{
						// Generation runs on a worker thread while the loop keeps the UI
						// repainting. EndInvoke rethrows any exception raised on that thread.
						IAsyncResult result = handler.BeginInvoke(configurador, filtro, null, null);
						while (!result.IsCompleted)
						{
							Application.DoEvents();
						}
						handler.EndInvoke(result);
					}
					catch (WKException)
					{
						// Application exceptions pass through unchanged; any other exception is
						// wrapped with a user-facing message.
						throw;
					}
					catch (Exception e)
					{
						throw new WKBizException("Não foi possível exibir relatório de relação de médias.", e);
					}
				}
			}
			finally
			{
				form.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Runs on the worker thread: it builds the averages document from the filter and passes it
		/// to the report viewer with the configurator's choices.
		/// </summary>
		private static void OnGeraRelatorioMedias(WK.Radar.RadarInterop.ExibeConfiguradorResult configurador, MediaFiltroRel filtro)
		{
			DocumentoMedias doc = new DocumentoMedias(filtro);
			RadarWinApp.ExibeRelatoriosWKRel(WK.Radar.RadarInstance.EmpresaAtual, doc, configurador, null);
		}
		#endregion
		#region Gridcontrol
		#region Button ContextMenu
		/// <summary>
		/// The calculation items and a separator are added ahead of whatever the base menu adds,
		/// and only for a single selected row that has a calculation. The view item is marked as
		/// the default item.
		/// </summary>
		protected override void OnContextMenu(ContextMenu menu)
		{
			WK.Radar.Folha.Objetos.CalculoFerias calculoFerias = CalculoFeriasSelecionado;
			if (!(calculoFerias == null || calculoFerias.IdCalculo == 0))
			{
				MenuItem exibirCalculoMenuItem = new MenuItem("Visualizar Cálculo...", new EventHandler(exibirCalculoMenuItem_Click));
				exibirCalculoMenuItem.DefaultItem = true;

				MenuItem refazerCalculoMenuItem = new MenuItem("Refazer Cálculo...", new EventHandler(refazerCalculoMenuItem_Click));
				MenuItem relatoriosMenuItem = new MenuItem("Relatorios...", new EventHandler(relatoriosMenuItem_Click));
				MenuItem relatoriosMediaMenuItem = new MenuItem("Relatório Médias...", new EventHandler(relatoriosMédiaMenuItem_Click));

				menu.MenuItems.Add(exibirCalculoMenuItem);
				menu.MenuItems.Add(refazerCalculoMenuItem);
				menu.MenuItems.Add(relatoriosMenuItem);
				menu.MenuItems.Add(relatoriosMediaMenuItem);
				menu.MenuItems.Add(new MenuItem("-"));
			}

			base.OnContextMenu(menu);
		}
		#endregion
		#endregion
		#region Events
		private void relatoriosMédiaMenuItem_Click(object sender, EventArgs e)
		{
			ExibeMedias();
		}
		private void exibirCalculoMenuItem_Click(object sender, EventArgs e)
		{
			ExibeCalculo();
		}
		private void relatoriosMenuItem_Click(object sender, EventArgs e)
		{
			ExibeRelatorios();
		}
		private void OnCellDoubleClick(object sender, Syncfusion.Windows.Forms.Grid.GridCellClickEventArgs e)
		{
			// Row 0 is the header row, so double clicks on it are ignored.
			if (e.RowIndex > 0)
				ExibeCalculo();
		}
		private void gridControl_KeyDown(object sender, KeyEventArgs e)
		{
			//Exibe o Cálculo do Funcionário pressionando Ctrl+H
			if (e.KeyCode == Keys.H && e.Control)
			{
				// Ctrl+H acts only when exactly one row is selected, the same condition that
				// CalculoFeriasSelecionado imposes.
				int[] indices = GridControl.GetSelectedRows();
				if (indices.Length == 1)
					ExibeCalculo();
			}
		}
		#endregion

		#region Refazer Cálculo de Férias
		/// <summary>
		/// Runs on the worker thread. Progress events from the business layer reach the given
		/// handler through a local listener. Objects assigned back through the ref parameters only
		/// replace this method's parameters, not the caller's variables.
		/// </summary>
		private WK.Radar.Folha.Biz.ResultadoCalculo OnRefazCalculoFerias(Ferias ferias, CalculoFerias calculoFerias, RemoteEventHandler remoteEventHandler)
		{
			RemoteEventListener listener = new RemoteEventListener();
			listener.RemoteEvent += remoteEventHandler;
			return FeriasUserControl.Editor.BizFerias.RecalculaFerias(ref ferias, ref calculoFerias, listener.GetLocalRemoteEventHandler());
		}

		private void refazerCalculoMenuItem_Click(object sender, EventArgs e)
		{
			// Both this grid and its form show the wait cursor, and the finally block resets both.
			Cursor = Cursors.WaitCursor;
			FindForm().Cursor = Cursors.WaitCursor;
			try
			{
				CalculoFerias cf = CalculoFeriasSelecionado;
				// Requires a single selected row with a calculation and a host form, because the
				// progress dialog and the result window are parented to that form.
				if (cf != null && cf.IdCalculo != 0 && FindForm() != null)
				{
					Ferias ferias = FeriasUserControl.FeriasSelecionada;
					ProgressBarForm barForm = new ProgressBarForm();
					RefazCalculoFeriasEventHandler eventHandler = new RefazCalculoFeriasEventHandler(OnRefazCalculoFerias);
					// The recalculation starts before the progress form is shown, so it reports
					// through barForm's handler while the modal dialog blocks this method.
					IAsyncResult result = eventHandler.BeginInvoke(ferias, cf, barForm.GetRemoteEventHandler(), null, null);
					// ShowDialog returns only when the progress form closes. The loop that follows
					// then waits for the worker in case it is still running.
					barForm.ShowDialog(FindForm());
					while (!result.IsCompleted)
					{
						Application.DoEvents();
					}
					// EndInvoke returns the worker's ResultadoCalculo or rethrows its exception
					// into the catch blocks below.
					ResultadoCalculo resultado = eventHandler.EndInvoke(result);

					if (resultado != null && !resultado.OcorreuErro)
					{
						// Any occurrences are listed with their message and employee name before
						// the calculation is shown.
						if (resultado.Ocorrencias != null && resultado.Ocorrencias.Count > 0)
						{
							WKGridColumnCollection columns = new WKGridColumnCollection(new WKGridColumn[] {
																												new WKGridColumn("Descrição", 240, "Message"),
																												new WKGridColumn(WK.StringHelper.FirstCharToUpper(WK.Radar.Objetos.Funcionario.DescricaoTela), 120, "Funcionario.Nome")
																											});

							OcorrenciaForm.MostraOcorrencias(resultado.Ocorrencias, columns, Parent);
						}

						DateTime DataInicio;
						DateTime DataTermino = DateTime.MinValue;

						// When the calculation has no start date, the title uses the abono
						// pecuniário dates, read by casting to DefinicaoPeriodoFerias. Otherwise
						// it uses the calculation's own period, formatted as short dates.
						if (cf.DataInicio == DateTime.MinValue)
						{
							DataInicio = (cf as WK.Radar.Folha.Objetos.DefinicaoPeriodoFerias).DataInicioAbonoPecuniario;
							DataTermino = (cf as WK.Radar.Folha.Objetos.DefinicaoPeriodoFerias).DataTerminoAbonoPecuniario;
						}
						else
						{
							DataInicio = cf.DataInicio;
							DataTermino = cf.DataTermino;
						}

						string titulo = string.Format("Cálculo de Férias - {0} à {1}", DataInicio.ToShortDateString(), DataTermino.ToShortDateString());

						// The employee's sheet is opened from the recalculated result's IdCalculo,
						// and only when the result holds at least one sheet.
						if (resultado.FolhasFuncionario.Count > 0)
							EdicaoFolhaFuncionarioForm.ExibeCalculoFuncionario(FindForm(), titulo, resultado.FolhasFuncionario.IdCalculo, ferias.IdFuncionario, true);
					}
				}
			}
			catch (WKConsistenciaException wke)
			{
				((MainForm)FindForm()).MessageBox(wke.Message);
			}
			catch (WKBizException)
			{
				// Consistency errors are shown as a message on the main form. Other business
				// exceptions propagate unchanged, and any remaining exception is wrapped in
				// WKBizException.
				throw;
			}
			catch (Exception e1)
			{
				throw new WKBizException("Não foi possível recalcular as férias selecionadas.", e1);
			}
			finally
			{
				Cursor = Cursors.Default;
				FindForm().Cursor = Cursors.Default;
			}
		}
		#endregion
		#region Visualizar Cálculo
		/// <summary>
		/// Opens the employee's calculation sheet for the selected row. It acts only when the user
		/// control's editor is a FeriasIndividualRegistroEditor; with any other editor nothing
		/// happens.
		/// </summary>
		private void ExibeCalculo()
		{
			WK.Radar.Folha.Objetos.CalculoFerias calculoFerias = CalculoFeriasSelecionado;
			if (calculoFerias != null && calculoFerias.IdCalculo != 0)
			{
				FeriasIndividualRegistroEditor feriasIndividualEditor = FeriasUserControl.Editor as FeriasIndividualRegistroEditor;

				if (feriasIndividualEditor != null)
				{
					// The employee id comes from the editor's selected employee, else from the
					// selected vacation's IdFuncionario, else 0. A result of 0 is rejected with a
					// consistency exception.
					uint idFuncionario = feriasIndividualEditor.FuncionarioSelecionado != null ? feriasIndividualEditor.FuncionarioSelecionado.Id : (FeriasUserControl.FeriasSelecionada != null ? FeriasUserControl.FeriasSelecionada.IdFuncionario : 0);
					if (idFuncionario == 0)
						throw new WKConsistenciaException("Não foi selecionado nenhum empregado para visualizar o cálculo de férias");


					DateTime DataInicio;
					DateTime DataTermino = DateTime.MinValue;

					// Same date choice as after a recalculation: with no start date, the abono
					// pecuniário dates go into the title.
					if (calculoFerias.DataInicio == DateTime.MinValue)
					{
						DataInicio = (calculoFerias as WK.Radar.Folha.Objetos.DefinicaoPeriodoFerias).DataInicioAbonoPecuniario;
						DataTermino = (calculoFerias as WK.Radar.Folha.Objetos.DefinicaoPeriodoFerias).DataTerminoAbonoPecuniario;
					}
					else
					{
						DataInicio = calculoFerias.DataInicio;
						DataTermino = calculoFerias.DataTermino;
					}

					string titulo = string.Format("Cálculo de Férias - {0} à {1}", DataInicio.ToShortDateString(), DataTermino.ToShortDateString());
					EdicaoFolhaFuncionarioForm.ExibeCalculoFuncionario(FindForm(), titulo, calculoFerias.IdCalculo, idFuncionario, true);
				}
			}
		}
		#endregion
		#region Exibir Relatórios
		/// <summary>
		/// Lets the user pick an RFE vacation layout, either a print layout or a text model. It
		/// then generates the receipt for the selected vacation and calculation on a worker thread
		/// while pumping UI messages.
		/// </summary>
		private void ExibeRelatorios()
		{

			Cursor = Cursors.WaitCursor;
			try
			{
				CalculoFerias cf = CalculoFeriasSelecionado;
				if (cf != null && cf.IdCalculo != 0 && FindForm() != null)
				{
					SelecaoLeiauteForm leiauteForm = new SelecaoLeiauteForm();
					leiauteForm.Text = "Relatórios de Férias";
					leiauteForm.AdicionaTipoLeiaute(RadarInstance.Modulo, "RFE", TipoModelador.Leiaute, "Ferias para Impressão");
					leiauteForm.AdicionaTipoLeiaute(RadarInstance.Modulo, "RFE", TipoModelador.Texto, "Ferias Texto");

					if (leiauteForm.ShowDialog(FindForm()) == DialogResult.OK)
					{
						GeraRelatorioFeriasEventHandler eventHandler = new GeraRelatorioFeriasEventHandler(OnGeraRelatoriosFerias);

						// Only the first selected layout is used.
						IAsyncResult result = eventHandler.BeginInvoke(leiauteForm.Selecionados[0], FeriasUserControl.FeriasSelecionada, cf, null, null);
						while (!result.IsCompleted)
						{
							Application.DoEvents();
						}
						eventHandler.EndInvoke(result);
					}
				}
			}
			catch
			{
				throw;
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		private delegate void GeraRelatorioFeriasEventHandler(SelecaoLeiauteForm.LeiauteSelecionado leiauteSelecionado, Ferias ferias, CalculoFerias calculoFerias);

		/// <summary>
		/// Runs on the worker thread. Text layouts get a document generator and every other modeler
		/// type gets a layout generator, both built from the chosen layout's module, function and
		/// description.
		/// </summary>
		private void OnGeraRelatoriosFerias(SelecaoLeiauteForm.LeiauteSelecionado leiauteSelecionado, Ferias ferias, CalculoFerias calculoFerias)
		{
			WK.Radar.Relatorio.Leiaute.IGeradorLeiaute gerador = null;
			if (leiauteSelecionado.TipoLeiaute.TipoModelador == TipoModelador.Texto)
				gerador = new WK.Radar.Interop.GeradorDocumentos(leiauteSelecionado.TipoLeiaute.Modulo, leiauteSelecionado.TipoLeiaute.Funcao, leiauteSelecionado.TipoLeiaute.Descricao);
			else
				gerador = new WK.Radar.Interop.GeradorLeiautes(leiauteSelecionado.TipoLeiaute.Modulo, leiauteSelecionado.TipoLeiaute.Funcao, leiauteSelecionado.TipoLeiaute.Descricao);


			WK.Radar.Folha.Relatorio.Leiaute.DocumentoReciboFerias.Gera(WK.Radar.RadarInstance.EmpresaAtual, gerador, ferias, calculoFerias, leiauteSelecionado.Modelo, true);
		}
		#endregion
		#region Designer generated code
		/// <summary>
		/// Creates the inner grid and its header and standard styles. It also loads the grid data,
		/// hidden columns and print settings from the resources.
		/// </summary>
		private void InitializeComponent()
		{
			Syncfusion.Windows.Forms.Grid.GridBaseStyle gridBaseStyle1 = new Syncfusion.Windows.Forms.Grid.GridBaseStyle();
			Syncfusion.Windows.Forms.Grid.GridBaseStyle gridBaseStyle2 = new Syncfusion.Windows.Forms.Grid.GridBaseStyle();
			Syncfusion.Windows.Forms.Grid.GridBaseStyle gridBaseStyle3 = new Syncfusion.Windows.Forms.Grid.GridBaseStyle();
			Syncfusion.Windows.Forms.Grid.GridBaseStyle gridBaseStyle4 = new Syncfusion.Windows.Forms.Grid.GridBaseStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalculoGrid));
			Syncfusion.Windows.Forms.Grid.GridStyleInfo gridStyleInfo1 = new Syncfusion.Windows.Forms.Grid.GridStyleInfo();
			this.gridControl = new WK.Windows.Forms.WKGridControl();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// gridBaseStyle1
			// 
			gridBaseStyle1.Name = "Row Header";
			gridBaseStyle1.StyleInfo.BaseStyle = "Header";
			gridBaseStyle1.StyleInfo.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Left;
			gridBaseStyle1.StyleInfo.Interior = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Horizontal, System.Drawing.Color.FromArgb(((System.Byte)(203)), ((System.Byte)(199)), ((System.Byte)(184))), System.Drawing.Color.FromArgb(((System.Byte)(238)), ((System.Byte)(234)), ((System.Byte)(216))));
			// 
			// gridBaseStyle2
			// 
			gridBaseStyle2.Name = "Column Header";
			gridBaseStyle2.StyleInfo.BaseStyle = "Header";
			gridBaseStyle2.StyleInfo.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Left;
			gridBaseStyle2.StyleInfo.WrapText = false;
			// 
			// gridBaseStyle3
			// 
			gridBaseStyle3.Name = "Standard";
			gridBaseStyle3.StyleInfo.Font.Facename = "Tahoma";
			gridBaseStyle3.StyleInfo.Interior = new Syncfusion.Drawing.BrushInfo(System.Drawing.SystemColors.Window);
			// 
			// gridBaseStyle4
			// 
			gridBaseStyle4.Name = "Header";
			gridBaseStyle4.StyleInfo.Borders.Bottom = new Syncfusion.Windows.Forms.Grid.GridBorder(Syncfusion.Windows.Forms.Grid.GridBorderStyle.None);
			gridBaseStyle4.StyleInfo.Borders.Left = new Syncfusion.Windows.Forms.Grid.GridBorder(Syncfusion.Windows.Forms.Grid.GridBorderStyle.None);
			gridBaseStyle4.StyleInfo.Borders.Right = new Syncfusion.Windows.Forms.Grid.GridBorder(Syncfusion.Windows.Forms.Grid.GridBorderStyle.None);
			gridBaseStyle4.StyleInfo.Borders.Top = new Syncfusion.Windows.Forms.Grid.GridBorder(Syncfusion.Windows.Forms.Grid.GridBorderStyle.None);
			gridBaseStyle4.StyleInfo.CellType = "Header";
			gridBaseStyle4.StyleInfo.Font.Bold = true;
			gridBaseStyle4.StyleInfo.Interior = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, System.Drawing.Color.FromArgb(((System.Byte)(203)), ((System.Byte)(199)), ((System.Byte)(184))), System.Drawing.Color.FromArgb(((System.Byte)(238)), ((System.Byte)(234)), ((System.Byte)(216))));
			gridBaseStyle4.StyleInfo.VerticalAlignment = Syncfusion.Windows.Forms.Grid.GridVerticalAlignment.Middle;
			this.gridControl.BaseStylesMap.AddRange(new Syncfusion.Windows.Forms.Grid.GridBaseStyle[] {
						gridBaseStyle1,
						gridBaseStyle2,
						gridBaseStyle3,
						gridBaseStyle4});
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
			this.gridControl.Size = new System.Drawing.Size(150, 150);
			this.gridControl.TabIndex = 0;
			gridStyleInfo1.CellType = "Static";
			gridStyleInfo1.Font.Facename = "Tahoma";
			gridStyleInfo1.Font.Size = 8.25F;
			this.gridControl.TableStyle = gridStyleInfo1;
			// 
			// CalculoGrid
			// 
			this.Name = "CalculoGrid";
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
