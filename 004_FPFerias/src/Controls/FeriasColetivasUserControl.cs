/*
 * Provides the screen for entering and reviewing collective vacation records. A month/year tree
 * filters the records shown in the top grid. The lower panel edits one record: branch, vacation
 * period and the selected employees. One lazily created editor is shared by the grid, the period
 * control and this control. The overridden editor callbacks copy data between the record and the
 * controls. The OK handler runs several checks, then saves through the editor behind a progress
 * dialog. Load and Dispose open and close a process log entry kept by the editor.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using WK;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Windows;
using WK.Radar.Folha.Windows.Processos;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Windows;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

namespace FPFerias.Controls
{
	/// <summary>
	/// Controle de marcação de férias coletivas
	/// </summary>
	[ToolboxBitmap(typeof(UserControl))]
	public class FeriasColetivasUserControl : FeriasUserControl
	{
        #region variaveis privadas
        private FeriasColetivasGrid wkGrid;
		private RadarDataTreeView dataTreeView;
		private WKSplitter wkVertSplitter;
		private WKGridColumn codigoGridColumn;
		private WKGridColumn mesAnoGridColumn;
		private WKGridColumn diasGozoGridColumn;
		private WKGridColumn dataRetornoGridColumn;
		private WKGridColumn dataPagamentoGridColumn;
		private WKGridColumn periodoGozoGridColumn;
		private WKGridColumn diasAbonoGridColumn;
		private WKGridColumn periodoAbonoGridColumn;
		private WKSplitter wkHorzSplitter;
		private Panel dataPanel;
		private Label acaoLabel;
		private FilialTextBox filialTextBox;
		private Label label1;
		private Label filialLabel;
		private PeriodoCalculoUserControl periodoFeriasUserControl;
		private SelecaoFuncionariosControl selecaoFuncionariosControl;
		private Button okFeriasColetivasButton;
		private Button cancelarFeriasColetivasButton;
		private FormDataBinder formDataBinder;
		private FormValidator formValidator;
		/// <summary>
		/// Checked by formValidator. It passes only when at least one employee is selected in
		/// selecaoFuncionariosControl.
		/// </summary>
		private CustomValidator selecaoFuncionariosCustomValidator;
		/// <summary>
		/// Backing field for Editor; stays null until the property is first read.
		/// </summary>
		private FeriasColetivasRegistroEditor editor = null;
        #endregion
		/// <summary>
		/// Casts Parent directly, so reading this throws InvalidCastException when the control is
		/// not hosted in a MainForm. VerificarAdt13 uses it to show its questions.
		/// </summary>
		private MainForm DataForm
		{
			get
			{
				return (MainForm)Parent;
			}
		}

		/// <summary>
		/// Creates the editor on first access and returns the same instance afterwards. The grid,
		/// the period control and every handler here therefore share one editor state.
		/// </summary>
		public override FeriasRegistroEditor Editor
		{
			get
			{
				if (editor == null)
					editor = new FeriasColetivasRegistroEditor();
				return editor;
			}
		}

		public override Label AcaoLabel
		{
			get
			{
				return acaoLabel;
			}
		}

		public override Button AcceptButton
		{
			get
			{
				return okFeriasColetivasButton;
			}
		}

		public override Button CancelButton
		{
			get
			{
				return cancelarFeriasColetivasButton;
			}
		}

		public override WKGrid Grid
		{
			get
			{
				return wkGrid;
			}
		}

		/// <summary>
		/// The period control receives the shared editor only after WKInitializeForm has put the
		/// editor in inclusion mode and built the tree. Its own WKInitializeForm runs after that
		/// assignment.
		/// </summary>
		public FeriasColetivasUserControl(MainForm form)
			: base (form)
		{
			InitializeComponent();
			WKInitializeForm();
            periodoFeriasUserControl.Editor = Editor;
            periodoFeriasUserControl.WKInitializeForm();
		}

		private void WKInitializeForm()
		{
			wkGrid.Editor = Editor;
			Editor.OnInclusao();
			CriaTree();
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Load += new System.EventHandler(this.FeriasColetivasUserControl_Load);
			
			 
			this.components = new System.ComponentModel.Container();
			this.dataTreeView = new WK.Radar.Windows.RadarDataTreeView();
			this.wkVertSplitter = new WK.Windows.Forms.WKSplitter();
			this.wkGrid = new global::FPFerias.Controls.FeriasColetivasGrid();
			this.codigoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.mesAnoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.diasGozoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.dataRetornoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.dataPagamentoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.periodoGozoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.diasAbonoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.periodoAbonoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.wkHorzSplitter = new WK.Windows.Forms.WKSplitter();
			this.filialTextBox = new WK.Radar.Windows.FilialTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.filialLabel = new System.Windows.Forms.Label();
			this.dataPanel = new System.Windows.Forms.Panel();
			this.acaoLabel = new System.Windows.Forms.Label();
			this.periodoFeriasUserControl = new FPFerias.Controls.PeriodoCalculoUserControl();
			this.selecaoFuncionariosControl = new WK.Radar.Windows.SelecaoFuncionariosControl();
			this.okFeriasColetivasButton = new System.Windows.Forms.Button();
			this.cancelarFeriasColetivasButton = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.selecaoFuncionariosControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.wkGrid)).BeginInit();
			this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
			this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
			this.selecaoFuncionariosCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.dataPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// dataTreeView
			// 
			this.formDataBinder.SetBindActions(this.dataTreeView, WK.Windows.Forms.DataBindActions.Write);
			this.formDataBinder.SetBindFormat(this.dataTreeView, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.dataTreeView, null);
			this.dataTreeView.CausesValidation = false;
			this.dataTreeView.Dock = System.Windows.Forms.DockStyle.Left;
			this.dataTreeView.HideSelection = false;
			this.dataTreeView.ImageIndex = -1;
			this.dataTreeView.MostrarData = false;
			this.dataTreeView.Name = "dataTreeView";
			this.dataTreeView.RootName = "Competências";
			this.dataTreeView.SelectedImageIndex = -1;
			this.dataTreeView.Size = new System.Drawing.Size(107, 600);
			this.dataTreeView.TabIndex = 0;
			this.dataTreeView.SelecionouElementoRaiz += new System.Windows.Forms.TreeViewEventHandler(this.dataTreeView_SelecionouElementoRaiz);
			this.dataTreeView.SelecionouMesAno += new global::WK.Windows.Forms.DataTreeViewMesAnoEventHandler(this.dataTreeView_SelecionouMesAno);
			this.dataTreeView.SelecionouAno += new global::WK.Windows.Forms.DataTreeViewAnoEventHandler(this.dataTreeView_SelecionouAno);
			// 
			// wkVertSplitter
			// 
			this.wkVertSplitter.Location = new System.Drawing.Point(107, 0);
			this.wkVertSplitter.Name = "wkVertSplitter";
			this.wkVertSplitter.Size = new System.Drawing.Size(3, 600);
			this.wkVertSplitter.TabIndex = 1;
			this.wkVertSplitter.TabStop = false;
			//
			// wkGrid
			// 
			this.formDataBinder.SetBindActions(this.wkGrid, WK.Windows.Forms.DataBindActions.Read | WK.Windows.Forms.DataBindActions.Write);
			this.formDataBinder.SetBindFormat(this.wkGrid, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.wkGrid, "");
			this.wkGrid.Columns.AddRange(new global::WK.Windows.Forms.WKGridColumn[] {this.codigoGridColumn,
																						 this.mesAnoGridColumn,
																						 this.diasGozoGridColumn,
																						 this.periodoGozoGridColumn,
																						 this.diasAbonoGridColumn,
																						 this.periodoAbonoGridColumn,
																						 this.dataRetornoGridColumn,
																						 this.dataPagamentoGridColumn});
			this.wkGrid.Dock = System.Windows.Forms.DockStyle.Top;
			this.wkGrid.Location = new System.Drawing.Point(110, 0);
			this.wkGrid.Name = "wkGrid";
			this.wkGrid.Size = new System.Drawing.Size(690, 128);
			this.wkGrid.TabIndex = 2;
			this.wkGrid.LoadCellStyle += new global::WK.Windows.Forms.LoadCellStyleEventHandler(this.wkGrid_LoadCellStyle);
			// 
			// codigoGridColumn
			// 
			this.codigoGridColumn.DefaultWidth = 75;
			this.codigoGridColumn.MappingName = "Codigo";            
			this.codigoGridColumn.Text = "Código";
			// 
			// mesAnoGridColumn
			// 
			this.mesAnoGridColumn.DefaultWidth = 75;
			this.mesAnoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.mesAnoGridColumn.MappingName = null;            
			this.mesAnoGridColumn.Text = "Mês/Ano";
			// 
			// diasGozoGridColumn
			// 
			this.diasGozoGridColumn.DefaultWidth = 70;
			this.diasGozoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.diasGozoGridColumn.MappingName = "DiasGozo";            
			this.diasGozoGridColumn.Text = "Dias Gozo";
			// 
			// periodoGozoGridColumn
			// 
			this.periodoGozoGridColumn.DefaultWidth = 135;
			this.periodoGozoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.periodoGozoGridColumn.MappingName = null;            
			this.periodoGozoGridColumn.Text = "Período Gozo";
			// 
			// diasAbonoGridColumn
			// 
			this.diasAbonoGridColumn.DefaultWidth = 70;
			this.diasAbonoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.diasAbonoGridColumn.MappingName = "DiasAbonoPecuniario";            
			this.diasAbonoGridColumn.Text = "Dias Abono";
			// 
			// periodoAbonoGridColumn
			// 
			this.periodoAbonoGridColumn.DefaultWidth = 135;
			this.periodoAbonoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.periodoAbonoGridColumn.MappingName = null;            
			this.periodoAbonoGridColumn.Text = "Período Abono";
			// 
			// dataRetornoGridColumn
			// 
			this.dataRetornoGridColumn.DefaultWidth = 75;
			this.dataRetornoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.dataRetornoGridColumn.MappingName = "DataRetorno";            
			this.dataRetornoGridColumn.Text = "Retorno";
			// 
			// dataPagamentoGridColumn
			// 
			this.dataPagamentoGridColumn.DefaultWidth = 75;
			this.dataPagamentoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.dataPagamentoGridColumn.MappingName = "DataPagamento";            
			this.dataPagamentoGridColumn.Text = "Pagamento";
			// 
			// wkHorzSplitter
			// 
			this.wkHorzSplitter.Dock = System.Windows.Forms.DockStyle.Top;
			this.wkHorzSplitter.Location = new System.Drawing.Point(110, 128);
			this.wkHorzSplitter.Name = "wkHorzSplitter";
			this.wkHorzSplitter.Size = new System.Drawing.Size(690, 3);
			this.wkHorzSplitter.TabIndex = 3;
			this.wkHorzSplitter.TabStop = false;
			//
			// FormValidator
			//
			this.formValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] { this.selecaoFuncionariosCustomValidator });
			//
			// selecaoFuncionariosCustomValidator
			//
			this.selecaoFuncionariosCustomValidator.ControlToValidate = this.selecaoFuncionariosControl;
			this.selecaoFuncionariosCustomValidator.CustomMessage = false;
			this.selecaoFuncionariosCustomValidator.Enabled = true;
			this.selecaoFuncionariosCustomValidator.ErrorMessage = "Nenhum " + Funcionario.DescricaoTela + " foi selecionado para o cálculo de férias";
			this.selecaoFuncionariosCustomValidator.CustomValidation += new CustomValidationEventHandler(this.selecaoFuncionariosCustomValidator_CustomValidation);
			// 
			// dataPanel
			// 
			this.dataPanel.AutoScroll = true;
			this.dataPanel.AutoScrollMinSize = new System.Drawing.Size(670, 366);
			this.dataPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dataPanel.Controls.AddRange(new System.Windows.Forms.Control[] {
					this.acaoLabel,
					this.label1,
					this.filialTextBox,
					this.filialLabel,
					this.periodoFeriasUserControl,
					this.selecaoFuncionariosControl,
					this.okFeriasColetivasButton,
					this.cancelarFeriasColetivasButton});
			this.dataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataPanel.Location = new System.Drawing.Point(110, 131);
			this.dataPanel.Name = "dataPanel";
			this.dataPanel.Size = new System.Drawing.Size(690, 469);
			this.dataPanel.TabIndex = 4;
			// 
			// acaoLabel
			// 
			this.acaoLabel.AutoSize = true;
			this.acaoLabel.Location = new System.Drawing.Point(14, 14);
			this.acaoLabel.Name = "acaoLabel";
			this.acaoLabel.Size = new System.Drawing.Size(46, 13);
			this.acaoLabel.TabIndex = 0;
			this.acaoLabel.Text = "Inclusão";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(14, 35);
			this.label1.Name = "label1";
			this.label1.TabIndex = 1;
			this.label1.Text = "Filial:";
			this.label1.Size = new System.Drawing.Size(40, 20);
			this.label1.TextAlign = ContentAlignment.BottomLeft;
			// 
			// filialTextBox
			// 
			this.formDataBinder.SetBindActions(this.filialTextBox, WK.Windows.Forms.DataBindActions.Read | WK.Windows.Forms.DataBindActions.Write);
			this.formDataBinder.SetBindFormat(this.filialTextBox, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.filialTextBox, "IdFilial");
			this.filialTextBox.AcceptButton = this.AcceptButton;
			this.filialTextBox.DescricaoLabel = this.filialLabel;
			this.filialTextBox.Location = new System.Drawing.Point(78, 36);
			this.filialTextBox.Name = "filialTextBox";
			this.filialTextBox.Numerico = true;
			this.filialTextBox.Size = new System.Drawing.Size(56, 20);
			this.filialTextBox.TabIndex = 2;
			this.filialTextBox.TabStop = true;
			this.filialTextBox.Text = "";
			this.filialTextBox.RegistroChanged += new System.EventHandler(this.filialTextBox_RegistroChanged);
			// 
			// filialLabel
			// 
			this.filialLabel.Location = new System.Drawing.Point(140, 35);
			this.filialLabel.Name = "filialLabel";
			this.filialLabel.Size = new System.Drawing.Size(338, 20);
			this.filialLabel.TabIndex = 3;
			this.filialLabel.TextAlign = ContentAlignment.BottomLeft;
			// 
			// periodoFeriasUserControl
			// 
			this.periodoFeriasUserControl.Location = new System.Drawing.Point(14, 60);
			this.periodoFeriasUserControl.Name = "periodoFeriasUserControl";
			this.periodoFeriasUserControl.TabIndex = 4;
		    this.periodoFeriasUserControl.ExibirAdiantarFerias = true;
			// 
			// selecaoFuncionariosControl
			// 
			this.selecaoFuncionariosControl.Location = new System.Drawing.Point(14, 145);
			this.selecaoFuncionariosControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.selecaoFuncionariosControl.Filtro = null;
			this.selecaoFuncionariosControl.IniciarSelecionados = false;
			this.selecaoFuncionariosControl.Name = "selecaoFuncionariosControl";
			this.selecaoFuncionariosControl.NomeArquivo = "Selecao";
			this.selecaoFuncionariosControl.Size = new System.Drawing.Size(664, 275);
			this.selecaoFuncionariosControl.TabIndex = 5;
			this.selecaoFuncionariosControl.TabStop = true;
			this.selecaoFuncionariosControl.TreeFiliais = false;
			// 
			// okFeriasColetivasButton
			// 
			this.okFeriasColetivasButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.okFeriasColetivasButton.Location = new System.Drawing.Point(518, 431);
			this.okFeriasColetivasButton.Name = "okFeriasColetivasButton";
			this.okFeriasColetivasButton.Size = new System.Drawing.Size(72, 25);
			this.okFeriasColetivasButton.TabIndex = 6;
			this.okFeriasColetivasButton.Text = "OK";
			this.okFeriasColetivasButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// cancelarFeriasColetivasButton
			// 
			this.cancelarFeriasColetivasButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.cancelarFeriasColetivasButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelarFeriasColetivasButton.Location = new System.Drawing.Point(598, 430);
			this.cancelarFeriasColetivasButton.Name = "cancelarFeriasColetivasButton";
			this.cancelarFeriasColetivasButton.Size = new System.Drawing.Size(73, 26);
			this.cancelarFeriasColetivasButton.TabIndex = 7;
			this.cancelarFeriasColetivasButton.Text = "Cancelar";
			this.cancelarFeriasColetivasButton.Click += new System.EventHandler(this.OnSair);
			// 
			// FeriasColetivasUserControl
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
					this.dataPanel,
					this.wkHorzSplitter,
					this.wkGrid,
					this.wkVertSplitter,
					this.dataTreeView});
			this.Size = new System.Drawing.Size(800, 600);
			this.Name = "FeriasColetivasUserControl";
			((System.ComponentModel.ISupportInitialize)(this.selecaoFuncionariosControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.wkGrid)).EndInit();
			this.dataPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
		/// <summary>
		/// Reads the viewing window from the blocking-period data and hands it to the tree. It also
		/// passes the business periods and expands the root node. The newest competences are listed
		/// first.
		/// </summary>
		private void CriaTree()
		{
			PeriodoMovimentacaoBloqueio pmb;
			
			pmb = Editor.BizFerias.LePeriodoMovimentacaoBloqueio();
			dataTreeView.Ordenacao = WK.TipoOrdenacao.Descendente;
			dataTreeView.SetPeriodo(pmb.InicioVisualizacao, pmb.TerminoVisualizacao);
		    PeriodosEmpresarial periodosEmpresarial = Editor.BizFerias.GetPeriodosEmpresarial();
            dataTreeView.PeriodosEmpresarial = periodosEmpresarial;
			dataTreeView.Nodes[0].Expand();
		}
		
		/// <summary>
		/// Resets the editor to inclusion and loads only the records for the chosen month. The grid
		/// is reloaded between BeginUpdate and EndUpdate so it redraws once instead of once per
		/// row.
		/// </summary>
		private void dataTreeView_SelecionouMesAno(object sender, WK.Windows.Forms.MesAnoSelecionadoEventArgs e)
		{
			FeriasColetivasRegistroEditor editor;
			
			this.Cursor = Cursors.WaitCursor;
			editor = Editor as FeriasColetivasRegistroEditor;
			if (editor != null)
			{
				wkGrid.GridControl.BeginUpdate();
				editor.OnInclusao();
				editor.MostraMesAno(e.MesAno);
				wkGrid.Reload();
				wkGrid.GridControl.EndUpdate();
			}
			this.Cursor = Cursors.Arrow;
		}

		/// <summary>
		/// Same flow as the month handler, but MostraAno loads all records for the selected year.
		/// </summary>
		private void dataTreeView_SelecionouAno(object sender, WK.Windows.Forms.AnoSelecionadoEventArgs e)
		{
			FeriasColetivasRegistroEditor editor;
			
			this.Cursor = Cursors.WaitCursor;
			editor = Editor as FeriasColetivasRegistroEditor;
			if (editor != null)
			{
				wkGrid.GridControl.BeginUpdate();
				editor.OnInclusao();
				editor.MostraAno(e.Ano);
				wkGrid.Reload();
				wkGrid.GridControl.EndUpdate();
			}
			this.Cursor = Cursors.Arrow;
		}
		

		/// <summary>
		/// Selecting the root shows every record in the viewing window. It builds a filter whose
		/// start and end are the window bounds read in CriaTree, then searches with it before
		/// reloading the grid.
		/// </summary>
		private void dataTreeView_SelecionouElementoRaiz(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			FeriasColetivasRegistroEditor editor;
			FeriasColetivasFiltro filtro;
			PeriodoMovimentacaoBloqueio pmb;

			this.Cursor = Cursors.WaitCursor;
			editor = Editor as FeriasColetivasRegistroEditor;
			if (editor !=  null)
			{
				editor.OnInclusao();
				pmb = editor.BizFerias.LePeriodoMovimentacaoBloqueio();
				filtro = new FeriasColetivasFiltro();
				filtro.InicioFerias = pmb.InicioVisualizacao;
				filtro.TerminoFerias = pmb.TerminoVisualizacao;
				editor.Busca(filtro);
				wkGrid.GridControl.BeginUpdate();
				wkGrid.Reload();
				wkGrid.GridControl.EndUpdate();
			}
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Starts the process log entry: clears the counters and stamps the date, entry time and
		/// function code. The user is recorded only when a company is open.
		/// </summary>
		private void FeriasColetivasUserControl_Load(object sender, System.EventArgs e)
		{
			(Editor as FeriasColetivasRegistroEditor).RadarDataFormRegistroEditor.SetNuloContadores();
			(Editor as FeriasColetivasRegistroEditor).RadarDataFormRegistroEditor.SetProcessoData(DateTime.Today);
			(Editor as FeriasColetivasRegistroEditor).RadarDataFormRegistroEditor.SetProcessoHoraEntrada(DateTime.Now);
			(Editor as FeriasColetivasRegistroEditor).RadarDataFormRegistroEditor.Funcao = (byte)Funcoes.FolhaCalculoFeriasColetivas;
			(Editor as FeriasColetivasRegistroEditor).RadarDataFormRegistroEditor.SetProcessoFuncao();
			if (RadarInstance.EmpresaAtual != null)
                (Editor as FeriasColetivasRegistroEditor).RadarDataFormRegistroEditor.SetProcessoUsuario(RadarInstance.EmpresaAtual.IdUsuario);
		}
		
		/// <summary>
		/// Closes the process log begun in Load by stamping the exit time and persisting the entry
		/// before the base disposal.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			(Editor as FeriasColetivasRegistroEditor).RadarDataFormRegistroEditor.SetProcessoHoraSaida(DateTime.Now);
			(Editor as FeriasColetivasRegistroEditor).RadarDataFormRegistroEditor.GravaProcesso();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Rebuilds the tree whenever a company is initialized, so the tree shows the viewing
		/// window read for that company.
		/// </summary>
		protected override void OnInicializouEmpresa(object sender, WK.Radar.EmpresaEventArgs e)
		{
			CriaTree();
		}

		/// <summary>
		/// Only the first record is displayed. In inclusion mode the branch is cleared and the
		/// employee list is emptied and disabled. The list stays disabled until
		/// filialTextBox_RegistroChanged sees a valid branch. For an existing record, its stored
		/// employees are checked in the list.
		/// </summary>
		protected override void OnMostraRegistros(object sender, RegistroEventArgs e)
		{
			FeriasColetivas ferias;
			
			ferias = e.Registros[0].Inicial as FeriasColetivas;
			selecaoFuncionariosControl.BeginUpdate();
			formDataBinder.Mostra(e.Registros);
			periodoFeriasUserControl.MostraRegistros(ferias);
			selecaoFuncionariosControl.LimpaSelecionados();
			if (Editor.EmInclusao)
			{
				filialTextBox.IdFilial = 0;
				selecaoFuncionariosControl.SetFuncionarios(new FuncionarioSimplificado[]{});
				selecaoFuncionariosControl.Enabled = false;
				filialTextBox.Focus();
			}
			else
			{
				selecaoFuncionariosControl.Seleciona(ferias.GetFuncionarios(), true);
			}
			selecaoFuncionariosControl.EndUpdate();
		}

		/// <summary>
		/// Replaces the edited record's employees with the current selection, so any employee
		/// unchecked on screen is dropped. The binder and the period control then copy their fields
		/// onto the same record.
		/// </summary>
		protected override void OnRecuperaRegistros(object sender, RegistroEventArgs e)
		{
			FeriasColetivas ferias;
			
			ferias = e.Registros[0].Editado as FeriasColetivas;
			ferias.LimpaFuncionarios();
			ferias.AdicionaFuncionario(selecaoFuncionariosControl.Selecionados);
			formDataBinder.Recupera(e.Registros);
			periodoFeriasUserControl.RecuperaRegistros(ferias);
		}

		/// <summary>
		/// Updates the process log counters before the thread check, so they are counted even when
		/// no result is shown. The logged process dates come from the first saved record.
		/// </summary>
		protected override void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
			FeriasColetivas editado;
			FeriasColetivas inicial;
			FeriasRegistroEditor.Tag tag;
			ResultadoCalculo resultado;
			
			if (e.Registros.Count > 0)
			{
				editado = (e.Registros[0].Editado as FeriasColetivas);
				inicial = (e.Registros[0].Inicial as FeriasColetivas);
				(Editor as FeriasColetivasRegistroEditor).RadarDataFormRegistroEditor.SetProcessoDataInicialProcesso(editado.DataInicio);
				(Editor as FeriasColetivasRegistroEditor).RadarDataFormRegistroEditor.SetProcessoDataFinalProcesso(editado.DataTermino);
				// A zero Id on the original record means the record was new, so it counts as an
				// inclusion; any other Id counts as an alteration.
				if (inicial.Id == 0)
				{
					(Editor as FeriasColetivasRegistroEditor).RadarDataFormRegistroEditor.IncrementaQtdInclusoes();
				}
				else
				{
					(Editor as FeriasColetivasRegistroEditor).RadarDataFormRegistroEditor.IncrementaQtdAlteracoes();
				}	
			}
			// The result form is shown only when this runs on the control's UI thread.
			if (InvokeRequired)
				return;
			tag = e.Tag as FeriasRegistroEditor.Tag;
			if (tag != null)
			{
				resultado = tag.Resultado;
				VisualizaResultadoCalculo.ExibeFolha(FindForm(), resultado);
			}
		}

		/// <summary>
		/// These three columns have no MappingName, so their text is computed here from the row's
		/// FeriasColetivas. The period columns show "start - end" built from the two dates. Mês/Ano
		/// is derived from DataInicio alone.
		/// </summary>
		private void wkGrid_LoadCellStyle(object sender, WK.Windows.Forms.LoadCellStyleEventArgs e)
		{
			if (e.Column.Equals(periodoGozoGridColumn))
			{
				e.Style.Text = string.Format("{0} - {1}",
					StringHelper.FormatDateTimeToString(((FeriasColetivas)e.DataSource).DataInicio),
					StringHelper.FormatDateTimeToString(((FeriasColetivas)e.DataSource).DataTermino));
			}
			else if (e.Column.Equals(periodoAbonoGridColumn))
			{
				e.Style.Text = string.Format("{0} - {1}",
					StringHelper.FormatDateTimeToString(((FeriasColetivas)e.DataSource).DataInicioAbonoPecuniario),
					StringHelper.FormatDateTimeToString(((FeriasColetivas)e.DataSource).DataTerminoAbonoPecuniario));
			}
			else if (e.Column.Equals(mesAnoGridColumn))
			{
				e.Style.Text = new MesAno(((FeriasColetivas)e.DataSource).DataInicio).ToString(true);
			}
		}

		/// <summary>
		/// A valid branch restricts the employee list to that branch's Id and enables it. Otherwise
		/// the list is emptied and disabled. The editor is told the current branch, which may be
		/// null. The cursor is restored even if a step throws.
		/// </summary>
		private void filialTextBox_RegistroChanged(object sender, System.EventArgs e)
		{
			FeriasColetivasRegistroEditor editor;

			this.Cursor = Cursors.WaitCursor;
			try
			{
				selecaoFuncionariosControl.BeginUpdate();
				if (filialTextBox.FilialSelecionada != null)
				{
					selecaoFuncionariosControl.Filtro =
						new FuncionarioFiltroRegraIdFilial(new ushort[] { filialTextBox.IdFilial });
					selecaoFuncionariosControl.Enabled = true;
				}
				else
				{
					selecaoFuncionariosControl.SetFuncionarios(new FuncionarioSimplificado[]{});
					selecaoFuncionariosControl.Enabled = false;
				}
				selecaoFuncionariosControl.EndUpdate();
				editor = Editor as FeriasColetivasRegistroEditor;
				if (editor != null)
					editor.FilialSelecionada = filialTextBox.FilialSelecionada;
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// When the event table check returns false, the handler always returns. If the standard
		/// table also reports itself up to date, it first closes the company and the main form.
		/// </summary>
		private void okButton_Click(object sender, System.EventArgs e)
		{
			bool cancelado;

		    if (!AtualizacaoTabelaPadrao.VerificaAtualizacaoTabelaEventos(RadarInstance.EmpresaAtual, false, FindForm()))
            {
                if (Editor.TabelaEventoBiz.TabelaPadraoEstaAtualizada())
                {
                    RadarWinApp.Current.FechaEmpresa();
                    ((MainForm)RadarWinApp.Current.MainForm).Close();
                }
                return;
            }
		    
            // The licence check runs only with employees selected and both vacation dates set;
            // otherwise it goes straight to Recupera.
            if (formValidator.IsValid && periodoFeriasUserControl.IsValid)
			{
                Cursor = Cursors.WaitCursor;
				cancelado = false;
				try
				{
					if (selecaoFuncionariosControl.FuncionariosSelecionados.Length > 0
						&& periodoFeriasUserControl.DataInicioFerias > DateTime.MinValue
						&& periodoFeriasUserControl.DataTerminoFerias > DateTime.MinValue)
					{
                        ArrayList listaMatriculasComLicenca;
                        ArrayList datasLicencasRemuneradaFerias;
                        
                        listaMatriculasComLicenca = new ArrayList();
                        datasLicencasRemuneradaFerias = new ArrayList();
                        // Collects the codes of employees who have paid-leave clauses inside the
                        // vacation period. It also collects their licence dates without
                        // duplicates. For example, two employees sharing one licence date give two
                        // codes but one date.
                        foreach (FuncionarioSimplificado funcionario in selecaoFuncionariosControl.FuncionariosSelecionados)
                        {
                            DiversosLicencaRemuneradaFerias[] gozosLicencaRemuneradaFerias;

                            gozosLicencaRemuneradaFerias = Editor.BizFerias.GetClausulasLicencaRemuneradaFeriasNoPeriodo(
                                funcionario.Id,
                                periodoFeriasUserControl.DataInicioFerias,
                                periodoFeriasUserControl.DataTerminoFerias);
                            if (gozosLicencaRemuneradaFerias.Length > 0)
                            {
                                listaMatriculasComLicenca.Add(funcionario.Codigo);
                                foreach (DiversosLicencaRemuneradaFerias gozoLicencaRemuneradaFerias in gozosLicencaRemuneradaFerias)
                                {
                                    if (!datasLicencasRemuneradaFerias.Contains(gozoLicencaRemuneradaFerias.DataLicencaRemuneradaFerias))
                                        datasLicencasRemuneradaFerias.Add(gozoLicencaRemuneradaFerias.DataLicencaRemuneradaFerias);
                                }
                            }
                        }
                        listaMatriculasComLicenca.Sort();
                        datasLicencasRemuneradaFerias.Sort();
                        if (listaMatriculasComLicenca.Count > 0)
                        {
                            LicencaRemuneradaFeriasForm licencaRemuneradaFeriasForm = new LicencaRemuneradaFeriasForm(
                                (uint[])listaMatriculasComLicenca.ToArray(typeof(uint)),
                                (DateTime[])datasLicencasRemuneradaFerias.ToArray(typeof(DateTime)));
                            // Answering No aborts the save. Because cancelado is set before
                            // returning, the finally block skips OnInclusao and the entered data
                            // stays on screen.
                            if (licencaRemuneradaFeriasForm.ShowDialog() == DialogResult.No)
                            {
                                cancelado = true;
                                return;
                            }
                        }
					}
                    // Recupera pulls the screen values into the records before they are checked
                    // and saved.
                    Editor.Recupera();

                    if (Editor.Selecionados.Count > 0)
                    {
                        foreach (Registro registro in Editor.Selecionados)
                        {
                            // A false result means the user cancelled in VerificarAdt13. Like the
                            // licence case, this aborts the save and keeps the form contents.
                            if (!VerificarAdt13((FeriasColetivas) registro.Editado))
                            {
                                cancelado = true;
                                return;
                            }
                        }

                        ProgressBarForm progressBarForm = new ProgressBarForm
                                                              {
                                                                  ParametrosProgressBar =
                                                                      new ParametrosCalculoFeriasProgressBar()
                                                              };

                        // The tag carries the progress form's handler into Grava.
                        // OnRegistrosGravados looks for a FeriasRegistroEditor.Tag in e.Tag to
                        // show the calculation result.
                        FeriasRegistroEditor.Tag tag = new FeriasRegistroEditor.Tag(progressBarForm.GetRemoteEventHandler());
                        Editor.Grava(tag);
                        progressBarForm.ShowDialog(FindForm());
                    }
				}
				catch (WKBizException ex)
				{
					((BaseForm)FindForm()).MessageBox(ex.Message);
				}
				finally
				{
					// The editor is reset to inclusion after a normal save and after a
					// WKBizException. It is not reset when the user cancelled.
					if (! cancelado)
                        Editor.OnInclusao();
					Cursor = Cursors.Arrow;
				}
			}
		}

		/// <summary>
		/// Returns false only when the user picks Cancel in the mixed case, and true in every other
		/// case. It may change the record on the way: it can set Adiantar13Salario, or remove
		/// employees entitled to the 13th-salary advance.
		/// </summary>
		private bool VerificarAdt13(FeriasColetivas ferias)
		{
			if (DeveVerificarAdt13NoSindicato(ferias))
			{
				StringBuilder str = new StringBuilder();
				str.AppendFormat("{0}: ", Funcionario.DescricaoTelaPluralUpper);
				var removerMatriculas = new List<uint>();

				uint[] matriculas = ferias.GetFuncionarios();
				foreach (uint matricula in matriculas)
				{
					Funcionario funcionario = Editor.BizFuncionario.Le(matricula);
					if (FuncionarioComDireitoAdt13(ferias, funcionario))
					{
						// The separator is written before every name except the first, since
						// removerMatriculas is still empty when the first match is found.
						if (removerMatriculas.Count > 0)
							str.Append(", ");

						str.AppendFormat("{0} - {1}", funcionario.Codigo, funcionario.Nome);
						removerMatriculas.Add(matricula);
					}
				}
				if (removerMatriculas.Count > 0)
				{
					// When every employee is entitled, Yes sets the advance for the whole record.
					// No leaves the record unchanged.
					if (removerMatriculas.Count == matriculas.Length)
					{
						string mensagem = string.Format("Os {0} possuem direito ao recebimento do adiantamento do 13º salário por ocasião das férias. Deseja efetuar o pagamento?",
							Funcionario.DescricaoTelaPlural);

						if (DataForm.MessageBox(mensagem, MessageBoxIcon.Question, MessageBoxButtons.YesNo) == DialogResult.Yes)
							ferias.Adiantar13Salario = true;
					}
					else
					{
						str.AppendLine();
						str.AppendLine();
						str.AppendFormat("Conforme determinação sindical, os {0} acima possuem o direito ao recebimento do adiantamento do 13º salário por ocasião das férias. ", Funcionario.DescricaoTelaPlural);
						str.AppendFormat("Para efetuar o pagamento será necessário a seleção dos {0} em uma nova marcação das férias coletivas. ", Funcionario.DescricaoTelaPlural);
						str.AppendFormat("Deseja efetuar o pagamento apenas para os {0} que não tem direito ao recebimento?", Funcionario.DescricaoTelaPlural);
						// In the mixed case, Yes removes the entitled employees so only the others
						// are paid now, and No keeps everyone without setting the advance. For
						// example, with 5 employees of whom 2 are entitled, Yes leaves 3 in the
						// record.
						DialogResult result = DataForm.MessageBox(str.ToString(), MessageBoxIcon.Question, MessageBoxButtons.YesNoCancel);
						if (result == DialogResult.Cancel)
							return false;
						if (result == DialogResult.Yes)
						{
							foreach (var matricula in removerMatriculas)
								ferias.RemoveFuncionario(matricula);
						}
					}
				}
			}
			return true;
		}

		private void selecaoFuncionariosCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			// A null or empty selection both fail, so the validator's message is shown.
			e.IsValid = (selecaoFuncionariosControl.Selecionados != null) && (selecaoFuncionariosControl.Selecionados.Length > 0);
		}
	}
}
