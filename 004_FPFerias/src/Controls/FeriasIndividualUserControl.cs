/*
 * Lets a user pick an employee, through a department tree, an employee grid or a code box, and
 * then view and edit the calculations for each of that employee's vacation periods before saving
 * them. Choosing an employee loads their periods into periodoGrid. Choosing a period fills the
 * situation boxes and calculoGrid. Add, change and remove actions from calculoItensEditor change
 * the period in memory and queue it in registrosAlterados. The OK button saves each queued period
 * on a worker thread while a progress dialog is shown, then displays the results. A process log is
 * shared through Editor.RadarDataFormRegistroEditor: Load stamps the entry time and Dispose stamps
 * the exit time and writes the log.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WK.Objetos;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Objetos;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Integracao.Radar;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Objetos.Comparers;
using WK.Radar.Folha.Windows;
using WK.Radar.Folha.Windows.Processos;
using WK.Radar.Integracao.Radar;
using WK.Radar.Windows;
using WK.Remoting;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using Syncfusion.Windows.Forms.Grid;
using System.ComponentModel.Design;

namespace FPFerias.Controls
{
	public class FeriasIndividualUserControl : FeriasUserControl
	{
    private FeriasIndividualRegistroEditor editor;
    /// <summary>
    /// Casts Parent on every access, so it is null while the control has no parent and throws if
    /// the parent is not a MainForm.
    /// </summary>
    private MainForm DataForm { get { return (MainForm)this.Parent; } }
		/// <summary>
		/// Position inside the selected period's calculation list that the last editor action
		/// applies to. It is recomputed at the start of every calculoItensEditor_Acao call.
		/// </summary>
		private int index;
    private System.Windows.Forms.Panel dataPanel;
    private WK.Windows.Forms.DataTextBox dataAdmissaoTextBox;
    private WK.Windows.Forms.WKTabControl wkTabControl;
    private WK.Windows.Forms.WKTextBox wkTextBox1;
    private System.Windows.Forms.TabPage periodoTabPage;
    private System.Windows.Forms.GroupBox groupBox2;
    private WK.Windows.Forms.WKValorTextBox saldoTextBox;
    private WK.Windows.Forms.WKValorTextBox diasAfastamentoTextBox;
    private WK.Windows.Forms.WKValorTextBox diasGozoFeriasTextBox;
    private WK.Windows.Forms.WKValorTextBox diasFaltaTextBox;
    private WK.Windows.Forms.WKValorTextBox diasDireitoTextBox;
    private WK.Windows.Forms.WKValorTextBox avosFeriasTextBox;
    private System.Windows.Forms.Label label20;
    private System.Windows.Forms.Label label12;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.Label label7;
    private PeriodoFeriasUserControl periodosUserControl;
    private PeriodoFeriasUserControl periodosUserControl2;
    private PeriodoCalculoUserControl periodoCalculoUserControl;
    private WK.Windows.Forms.WKGrid periodoGrid;
    private System.Windows.Forms.TabPage calculoTabPage;
    private WK.Windows.Forms.WKButton alterarButton;
    private System.Windows.Forms.Button removerButton;
    private System.Windows.Forms.Button adicionarButton;
    private System.Windows.Forms.Label acaoLabel;
    private System.Windows.Forms.Button cancelarButton;
    private System.Windows.Forms.Button okButton;
    private System.Windows.Forms.Label label2;
    private WK.Radar.Windows.FuncionarioTextBox funcionarioTextBox;
    private System.Windows.Forms.Label empregadoLabel;
    private System.Windows.Forms.Label nomeEmpregadoLabel;
    private WK.Radar.Windows.FuncionarioSimplificadoGrid wkGrid;
    private WK.Windows.Forms.WKSplitter vertSplitter;
    private WK.Radar.Windows.DepartamentoTreeView treeView;
    private CalculoGrid calculoGrid;
    private WK.Windows.Forms.WKGridColumn diasGozoGridColumn;
    private WK.Windows.Forms.WKGridColumn periodoGridColumn;
    private WK.Windows.Forms.WKGridColumn diasAbonoGridColumn;
    private WK.Windows.Forms.WKGridColumn periodoAbonoGridColumn;
    private WK.Windows.Forms.WKGridColumn retornoGridColumn;
    private WK.Windows.Forms.WKGridColumn pagamentoGridColumn;
    private WK.Windows.Forms.FormDataBinder formDataBinder;
    private WK.Windows.Forms.ItensEditor calculoItensEditor;
    private WK.Windows.Forms.WKSplitter horzSplitter;
    private WK.Windows.Forms.WKGridColumn periodoAquisitivoGridColumn;
    private WK.Windows.Forms.WKGridColumn periodoConcessivoGridColumn;
    private WK.Windows.Forms.WKGridColumn avosGridColumn;
    private WK.Windows.Forms.WKGridColumn faltasGridColumn;
    private WK.Windows.Forms.WKGridColumn afastamentosGridColumn;
    private WK.Windows.Forms.WKGridColumn direitoGridColumn;
    private WK.Windows.Forms.WKGridColumn gozoGridColumn;
    private WK.Windows.Forms.WKGridColumn saldoGridColumn;
    private WK.Windows.Forms.WKGridColumn abonoGridColumn;
    private WK.Windows.Forms.WKGridColumn situacaoGridColumn;
    private WK.Windows.Forms.Validators.CustomValidator calculosFeriasCustomValidator;
    private WK.Windows.Forms.Validators.FormValidator formValidator;
    private System.Windows.Forms.Button historicoAfastamentosButton;
    /// <summary>
    /// InitializeComponent must run before WKInitializeForm and the lines after it, because they
    /// use grids and child controls it creates. periodoCalculoUserControl gets its Editor and
    /// ItensEditor before its own WKInitializeForm runs.
    /// </summary>
    public FeriasIndividualUserControl(MainForm form)
      :base(form)
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			WKInitializeForm();
      this.periodoCalculoUserControl.Editor = this.Editor;
      this.periodoCalculoUserControl.ItensEditor = this.calculoItensEditor;
			this.periodoCalculoUserControl.WKInitializeForm();
      // Replaces the designer's fixed "Empregado:" caption with the term from
      // Funcionario.DescricaoTela, capitalised, followed by a colon.
      this.empregadoLabel.Text = WK.StringHelper.FirstCharToUpper(WK.Radar.Objetos.Funcionario.DescricaoTela);
      this.empregadoLabel.Text += ":";
    }
		#region Dispose
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
      // Closes the process log opened in FeriasIndividualUserControl_Load by stamping the exit
      // time and writing the record. This runs on every Dispose call, whatever the value of
      // disposing, and before the base class releases the components.
      this.Editor.RadarDataFormRegistroEditor.SetProcessoHoraSaida(DateTime.Now);
      this.Editor.RadarDataFormRegistroEditor.GravaProcesso();
			base.Dispose( disposing );
    }
		#endregion
    #region InitializeComponent
    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.Load += new System.EventHandler(this.FeriasIndividualUserControl_Load);
      this.components = new System.ComponentModel.Container();
      this.calculosFeriasCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
      this.dataPanel = new System.Windows.Forms.Panel();
      this.dataAdmissaoTextBox = new WK.Windows.Forms.DataTextBox();
      this.wkTabControl = new WK.Windows.Forms.WKTabControl();
      this.periodoTabPage = new System.Windows.Forms.TabPage();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.saldoTextBox = new WK.Windows.Forms.WKValorTextBox();
      this.diasAfastamentoTextBox = new WK.Windows.Forms.WKValorTextBox();
      this.diasGozoFeriasTextBox = new WK.Windows.Forms.WKValorTextBox();
      this.diasFaltaTextBox = new WK.Windows.Forms.WKValorTextBox();
      this.diasDireitoTextBox = new WK.Windows.Forms.WKValorTextBox();
      this.avosFeriasTextBox = new WK.Windows.Forms.WKValorTextBox();
      this.label20 = new System.Windows.Forms.Label();
      this.label12 = new System.Windows.Forms.Label();
      this.label11 = new System.Windows.Forms.Label();
      this.label10 = new System.Windows.Forms.Label();
      this.label9 = new System.Windows.Forms.Label();
      this.label8 = new System.Windows.Forms.Label();
      this.label7 = new System.Windows.Forms.Label();
      this.periodoGrid = new WK.Windows.Forms.WKGrid();
      this.calculoTabPage = new System.Windows.Forms.TabPage();
      this.periodosUserControl = new FPFerias.Controls.PeriodoFeriasUserControl();
      this.periodosUserControl2 = new FPFerias.Controls.PeriodoFeriasUserControl();
      this.periodoCalculoUserControl = new FPFerias.Controls.PeriodoCalculoUserControl();
      this.alterarButton = new WK.Windows.Forms.WKButton();
      this.removerButton = new System.Windows.Forms.Button();
      this.adicionarButton = new System.Windows.Forms.Button();
      this.calculoGrid = new FPFerias.Controls.CalculoGrid();
      this.diasGozoGridColumn = new WK.Windows.Forms.WKGridColumn();
      this.periodoGridColumn = new WK.Windows.Forms.WKGridColumn();
      this.diasAbonoGridColumn = new WK.Windows.Forms.WKGridColumn();
      this.periodoAbonoGridColumn = new WK.Windows.Forms.WKGridColumn();
      this.retornoGridColumn = new WK.Windows.Forms.WKGridColumn();
      this.pagamentoGridColumn = new WK.Windows.Forms.WKGridColumn();
      this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
      this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
      this.calculoItensEditor = new WK.Windows.Forms.ItensEditor();
      this.periodoAquisitivoGridColumn = new WK.Windows.Forms.WKGridColumn();
      this.periodoConcessivoGridColumn = new WK.Windows.Forms.WKGridColumn();
      this.avosGridColumn = new WK.Windows.Forms.WKGridColumn();
      this.faltasGridColumn = new WK.Windows.Forms.WKGridColumn();
      this.afastamentosGridColumn = new WK.Windows.Forms.WKGridColumn();
      this.direitoGridColumn = new WK.Windows.Forms.WKGridColumn();
      this.gozoGridColumn = new WK.Windows.Forms.WKGridColumn();
      this.saldoGridColumn = new WK.Windows.Forms.WKGridColumn();
      this.abonoGridColumn = new WK.Windows.Forms.WKGridColumn();
      this.situacaoGridColumn = new WK.Windows.Forms.WKGridColumn();
      this.acaoLabel = new System.Windows.Forms.Label();
      this.cancelarButton = new System.Windows.Forms.Button();
      this.okButton = new System.Windows.Forms.Button();
      this.label2 = new System.Windows.Forms.Label();
      this.funcionarioTextBox = new WK.Radar.Windows.FuncionarioTextBox();
      this.empregadoLabel = new System.Windows.Forms.Label();
      this.nomeEmpregadoLabel = new System.Windows.Forms.Label();
      this.wkGrid = new WK.Radar.Windows.FuncionarioSimplificadoGrid();
      this.vertSplitter = new WK.Windows.Forms.WKSplitter();
      this.horzSplitter = new WK.Windows.Forms.WKSplitter();
      this.treeView = new WK.Radar.Windows.DepartamentoTreeView();
      this.dataPanel.SuspendLayout();
      ((System.Windows.Forms.Control)(this.wkTabControl)).SuspendLayout();
      this.wkTextBox1 = new WK.Windows.Forms.WKTextBox();
      this.historicoAfastamentosButton = new System.Windows.Forms.Button();
      this.periodoTabPage.SuspendLayout();
      this.groupBox2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.periodoGrid)).BeginInit();
      this.calculoTabPage.SuspendLayout();
      ((System.Windows.Forms.Control)(this.periodosUserControl2)).SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.wkGrid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.calculoGrid)).BeginInit();
      this.SuspendLayout();
      // 
      // formDataBinder
      // 
      this.formDataBinder.SetBindActions((System.Windows.Forms.Control)(this.wkGrid), WK.Windows.Forms.DataBindActions.All);
      this.formDataBinder.SetBindFormat((System.Windows.Forms.Control)(this.wkGrid), WK.Windows.Forms.DataBindFormat.Padrao);
      this.formDataBinder.SetBindProperty((System.Windows.Forms.Control)(this.wkGrid), null);
      this.wkGrid.Dock = System.Windows.Forms.DockStyle.Top;
      this.wkGrid.ExibirDataAdmissaoFuncionario = true;
      this.wkGrid.ExibirCargoFuncionario = true;
      this.wkGrid.ExibirDataDemissaoFuncionario = true;
      this.wkGrid.ExibirDepartamentoFuncionario = true;
      this.wkGrid.ExibirEscalaFuncionario = true;
      this.wkGrid.ExibirFilialFuncionario = true;
      ((System.Windows.Forms.Control)(this.wkGrid)).Location = new System.Drawing.Point(124, 24);
      ((System.Windows.Forms.Control)(this.wkGrid)).Name = "wkGrid";
      ((System.Windows.Forms.Control)(this.wkGrid)).Size = new System.Drawing.Size(668, 128);
      ((System.Windows.Forms.Control)(this.wkGrid)).TabIndex = 2;
      ((WK.Windows.Forms.WKGrid)(this.wkGrid)).RowSelectionChanged += new WK.Windows.Forms.RowSelectionChangedEventHandler(this.wkGrid_RowSelectionChanged);

      // 
      // horzSplitter
      // 
      this.formDataBinder.SetBindActions((System.Windows.Forms.Control)(this.horzSplitter), WK.Windows.Forms.DataBindActions.All);
      this.formDataBinder.SetBindFormat((System.Windows.Forms.Control)(this.horzSplitter), WK.Windows.Forms.DataBindFormat.Padrao);
      this.formDataBinder.SetBindProperty((System.Windows.Forms.Control)(this.horzSplitter), null);
      this.horzSplitter.Dock = System.Windows.Forms.DockStyle.Top;
      ((System.Windows.Forms.Control)(this.horzSplitter)).Location = new System.Drawing.Point(124, 152);
      ((System.Windows.Forms.Control)(this.horzSplitter)).Name = "horzSplitter";
      ((System.Windows.Forms.Control)(this.horzSplitter)).Size = new System.Drawing.Size(668, 3);
      ((System.Windows.Forms.Control)(this.horzSplitter)).TabIndex = 3;
      ((System.Windows.Forms.Splitter)(this.horzSplitter)).TabStop = false;
      // 
      // vertSplitter
      // 
      this.formDataBinder.SetBindActions((System.Windows.Forms.Control)(this.vertSplitter), WK.Windows.Forms.DataBindActions.All);
      this.formDataBinder.SetBindFormat((System.Windows.Forms.Control)(this.vertSplitter), WK.Windows.Forms.DataBindFormat.Padrao);
      this.formDataBinder.SetBindProperty((System.Windows.Forms.Control)(this.vertSplitter), null);
      ((System.Windows.Forms.Control)(this.vertSplitter)).Location = new System.Drawing.Point(121, 24);
      ((System.Windows.Forms.Control)(this.vertSplitter)).Name = "vertSplitter";
      ((System.Windows.Forms.Control)(this.vertSplitter)).Size = new System.Drawing.Size(3, 527);
      ((System.Windows.Forms.Control)(this.vertSplitter)).TabIndex = 6;
      ((System.Windows.Forms.Splitter)(this.vertSplitter)).TabStop = false;
      // 
      // okButton
      // 
      this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.formDataBinder.SetBindActions((System.Windows.Forms.Control)(this.okButton), WK.Windows.Forms.DataBindActions.All);
      this.formDataBinder.SetBindFormat((System.Windows.Forms.Control)(this.okButton), WK.Windows.Forms.DataBindFormat.Padrao);
      this.formDataBinder.SetBindProperty((System.Windows.Forms.Control)(this.okButton), null);
      this.okButton.Enabled = false;
      this.okButton.Location = new System.Drawing.Point(509, 364);
      this.okButton.Name = "okButton";
      this.okButton.TabIndex = 7;
      this.okButton.Text = "OK";
      this.okButton.Click += new System.EventHandler(this.okButton_Click);
      // 
      // cancelarButton
      // 
      this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.formDataBinder.SetBindActions((System.Windows.Forms.Control)(this.cancelarButton), WK.Windows.Forms.DataBindActions.All);
      this.formDataBinder.SetBindFormat((System.Windows.Forms.Control)(this.cancelarButton), WK.Windows.Forms.DataBindFormat.Padrao);
      this.formDataBinder.SetBindProperty((System.Windows.Forms.Control)(this.cancelarButton), null);
      this.cancelarButton.CausesValidation = false;
      this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.cancelarButton.Location = new System.Drawing.Point(590, 364);
      this.cancelarButton.Name = "cancelarButton";
      this.cancelarButton.TabIndex = 8;
      this.cancelarButton.Text = "Cancelar";
      this.cancelarButton.Click += new System.EventHandler(this.OnSair);
      // 
      // acaoLabel
      // 
      this.formDataBinder.SetBindActions((System.Windows.Forms.Control)(this.acaoLabel), WK.Windows.Forms.DataBindActions.All);
      this.formDataBinder.SetBindFormat((System.Windows.Forms.Control)(this.acaoLabel), WK.Windows.Forms.DataBindFormat.Padrao);
      this.formDataBinder.SetBindProperty((System.Windows.Forms.Control)(this.acaoLabel), null);
      this.acaoLabel.Location = new System.Drawing.Point(8, 8);
      this.acaoLabel.Name = "acaoLabel";
      this.acaoLabel.Size = new System.Drawing.Size(248, 16);
      this.acaoLabel.TabIndex = 0;
      this.acaoLabel.Text = "Inclusão";
      // 
      // treeView
      // 
      this.formDataBinder.SetBindActions((System.Windows.Forms.Control)(this.treeView), WK.Windows.Forms.DataBindActions.All);
      this.formDataBinder.SetBindFormat((System.Windows.Forms.Control)(this.treeView), WK.Windows.Forms.DataBindFormat.Padrao);
      this.formDataBinder.SetBindProperty((System.Windows.Forms.Control)(this.treeView), null);
      this.treeView.Dock = System.Windows.Forms.DockStyle.Left;
      this.treeView.HideSelection = false;
      this.treeView.ImageIndex = -1;
      this.treeView.IncluirNodosFilhos = true;
      ((System.Windows.Forms.Control)(this.treeView)).Location = new System.Drawing.Point(0, 24);
      ((System.Windows.Forms.Control)(this.treeView)).Name = "treeView";
      this.treeView.SelectedImageIndex = -1;
      ((System.Windows.Forms.Control)(this.treeView)).Size = new System.Drawing.Size(121, 527);
      ((System.Windows.Forms.Control)(this.treeView)).TabIndex = 3;
      ((System.Windows.Forms.Control)(this.treeView)).TabStop = true;
      ((WK.Windows.Forms.WKTreeView)(this.treeView)).SelecionouElementoRaiz += new System.Windows.Forms.TreeViewEventHandler(this.treeView_SelecionouElementoRaiz);
      this.treeView.SelecionouDepartamento += new WK.Radar.Windows.DepartamentoTreeViewEventHandler(this.treeView_SelecionouDepartamento);
      // 
      // wkTabControl
      // 
      this.wkTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.formDataBinder.SetBindActions((System.Windows.Forms.Control)(this.wkTabControl), WK.Windows.Forms.DataBindActions.All);
      this.formDataBinder.SetBindFormat((System.Windows.Forms.Control)(this.wkTabControl), WK.Windows.Forms.DataBindFormat.Padrao);
      this.formDataBinder.SetBindProperty((System.Windows.Forms.Control)(this.wkTabControl), null);
      ((System.Windows.Forms.Control)(this.wkTabControl)).Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                      this.periodoTabPage,
                                                                      this.calculoTabPage});
      this.wkTabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
      ((System.Windows.Forms.Control)(this.wkTabControl)).Location = new System.Drawing.Point(7, 56);
      ((System.Windows.Forms.Control)(this.wkTabControl)).Name = "wkTabControl";
      this.wkTabControl.SelectedIndex = 0;
      ((System.Windows.Forms.Control)(this.wkTabControl)).Size = new System.Drawing.Size(658, 302);
      ((System.Windows.Forms.Control)(this.wkTabControl)).TabIndex = 6;
      // 
      // periodoTabPage
      // 
      this.periodoTabPage.AutoScroll = true;
      this.periodoTabPage.AutoScrollMinSize = new System.Drawing.Size(460, 200);
      ((System.Windows.Forms.Control.ControlCollection)(this.periodoTabPage.Controls)).AddRange(new System.Windows.Forms.Control[] {
                                                                      this.periodoGrid,
                                                                      this.wkTextBox1,
                                                                      this.periodosUserControl,
                                                                      this.groupBox2});
      this.periodoTabPage.Location = new System.Drawing.Point(4, 22);
      this.periodoTabPage.Name = "periodoTabPage";
      this.periodoTabPage.Size = new System.Drawing.Size(652, 270);
      this.periodoTabPage.TabIndex = 0;
      this.periodoTabPage.Text = "Período";
      // 
      // wkTextBox1
      // 
      this.wkTextBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.formDataBinder.SetBindActions((System.Windows.Forms.Control)(this.wkTextBox1), WK.Windows.Forms.DataBindActions.All);
      this.formDataBinder.SetBindFormat((System.Windows.Forms.Control)(this.wkTextBox1), WK.Windows.Forms.DataBindFormat.Padrao);
      this.formDataBinder.SetBindProperty((System.Windows.Forms.Control)(this.wkTextBox1), null);
      this.wkTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.wkTextBox1.Cursor = System.Windows.Forms.Cursors.Default;
      this.wkTextBox1.Location = new System.Drawing.Point(534, 144);
      this.wkTextBox1.MaxLength = 0;
      this.wkTextBox1.Name = "wkTextBox1";
      this.wkTextBox1.ReadOnly = true;
      this.wkTextBox1.Size = new System.Drawing.Size(0, 13);
      this.wkTextBox1.TabIndex = 1;
      this.wkTextBox1.Text = "";
      // 
      // groupBox2
      // 
      this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                                                                     | System.Windows.Forms.AnchorStyles.Right)));
      this.formDataBinder.SetBindActions((System.Windows.Forms.Control)(this.groupBox2), WK.Windows.Forms.DataBindActions.All);
      this.formDataBinder.SetBindFormat((System.Windows.Forms.Control)(this.groupBox2), WK.Windows.Forms.DataBindFormat.Padrao);
      this.formDataBinder.SetBindProperty((System.Windows.Forms.Control)(this.groupBox2), null);
      ((System.Windows.Forms.Control.ControlCollection)(this.groupBox2.Controls)).AddRange(new System.Windows.Forms.Control[] {
                                                 this.saldoTextBox,
                                                 this.diasAfastamentoTextBox,
                                                 this.diasGozoFeriasTextBox,
                                                 this.diasFaltaTextBox,
                                                 this.diasDireitoTextBox,
                                                 this.avosFeriasTextBox,
                                                 this.label20,
                                                 this.label12,
                                                 this.label11,
                                                 this.label10,
                                                 this.label9,
                                                 this.label8,
                                                 this.label7,
                                                 this.historicoAfastamentosButton});
      this.groupBox2.Location = new System.Drawing.Point(4, 170);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new System.Drawing.Size(644, 96);
      this.groupBox2.TabIndex = 3;
      this.groupBox2.TabStop = false;
      this.groupBox2.Text = "Situação";
      // 
      // saldoTextBox
      // 
      this.saldoTextBox.AutoSize = false;
      this.formDataBinder.SetBindActions((System.Windows.Forms.Control)(this.saldoTextBox), WK.Windows.Forms.DataBindActions.All);
      this.formDataBinder.SetBindFormat((System.Windows.Forms.Control)(this.saldoTextBox), WK.Windows.Forms.DataBindFormat.Padrao);
      this.formDataBinder.SetBindProperty((System.Windows.Forms.Control)(this.saldoTextBox), null);
      this.saldoTextBox.Location = new System.Drawing.Point(330, 65);
      this.saldoTextBox.Name = "saldoTextBox";
      this.saldoTextBox.ReadOnly = true;
      this.saldoTextBox.Size = new System.Drawing.Size(72, 20);
      this.saldoTextBox.TabIndex = 5;
      this.saldoTextBox.TabStop = false;
      this.saldoTextBox.Text = "";
      this.saldoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.saldoTextBox.MaximoInteiros = 2;
      this.saldoTextBox.CasasDecimais = ((byte)(1));
      this.saldoTextBox.PermiteValoresNegativos = true;
      this.saldoTextBox.TipoValor = WK.TipoValor.Decimal;
      this.saldoTextBox.TextChanged += new System.EventHandler(this.HabilitaBotaoOK);
      // 
      // diasAfastamentoTextBox
      // 
      this.diasAfastamentoTextBox.AutoSize = false;
      this.formDataBinder.SetBindActions((System.Windows.Forms.Control)(this.diasAfastamentoTextBox), WK.Windows.Forms.DataBindActions.Data);
      this.formDataBinder.SetBindFormat((System.Windows.Forms.Control)(this.diasAfastamentoTextBox), WK.Windows.Forms.DataBindFormat.Padrao);
      this.formDataBinder.SetBindProperty((System.Windows.Forms.Control)(this.diasAfastamentoTextBox), "");
      this.diasAfastamentoTextBox.Location = new System.Drawing.Point(107, 65);
      this.diasAfastamentoTextBox.MaxLength = 999;
      this.diasAfastamentoTextBox.Name = "diasAfastamentoTextBox";
      this.diasAfastamentoTextBox.ReadOnly = true;
      this.diasAfastamentoTextBox.Size = new System.Drawing.Size(72, 20);
      this.diasAfastamentoTextBox.TabIndex = 4;
      this.diasAfastamentoTextBox.TabStop = false;
      this.diasAfastamentoTextBox.Text = "";
      this.diasAfastamentoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.diasAfastamentoTextBox.MaximoInteiros = 3;
      this.diasAfastamentoTextBox.CasasDecimais = ((byte)(1));
      this.diasAfastamentoTextBox.PermiteValoresNegativos = true;
      this.diasAfastamentoTextBox.TipoValor = WK.TipoValor.Decimal;
      this.diasAfastamentoTextBox.TextChanged += new System.EventHandler(this.HabilitaBotaoOK);
      // 
      // diasGozoFeriasTextBox
      // 
      this.diasGozoFeriasTextBox.AutoSize = false;
      this.formDataBinder.SetBindActions((System.Windows.Forms.Control)(this.diasGozoFeriasTextBox), WK.Windows.Forms.DataBindActions.Data);
      this.formDataBinder.SetBindFormat((System.Windows.Forms.Control)(this.diasGozoFeriasTextBox), WK.Windows.Forms.DataBindFormat.Padrao);
      this.formDataBinder.SetBindProperty((System.Windows.Forms.Control)(this.diasGozoFeriasTextBox), "");
      this.diasGozoFeriasTextBox.Location = new System.Drawing.Point(330, 41);
      this.diasGozoFeriasTextBox.Name = "diasGozoFeriasTextBox";
      this.diasGozoFeriasTextBox.ReadOnly = true;
      this.diasGozoFeriasTextBox.Size = new System.Drawing.Size(72, 20);
      this.diasGozoFeriasTextBox.TabIndex = 3;
      this.diasGozoFeriasTextBox.TabStop = false;
      this.diasGozoFeriasTextBox.Text = "";
      this.diasGozoFeriasTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.diasGozoFeriasTextBox.MaximoInteiros = 2;
      this.diasGozoFeriasTextBox.CasasDecimais = ((byte)(1));
      this.diasGozoFeriasTextBox.PermiteValoresNegativos = true;
      this.diasGozoFeriasTextBox.TipoValor = WK.TipoValor.Decimal;
      this.diasGozoFeriasTextBox.TextChanged += new System.EventHandler(this.HabilitaBotaoOK);
      // 
      // diasFaltaTextBox
      // 
      this.diasFaltaTextBox.AutoSize = false;
      this.formDataBinder.SetBindActions((System.Windows.Forms.Control)(this.diasFaltaTextBox), WK.Windows.Forms.DataBindActions.Data);
      this.formDataBinder.SetBindFormat((System.Windows.Forms.Control)(this.diasFaltaTextBox), WK.Windows.Forms.DataBindFormat.Padrao);
      this.formDataBinder.SetBindProperty((System.Windows.Forms.Control)(this.diasFaltaTextBox), "");
      this.diasFaltaTextBox.Location = new System.Drawing.Point(107, 41);
      this.diasFaltaTextBox.MaxLength = 999;
      this.diasFaltaTextBox.Name = "diasFaltaTextBox";
      this.diasFaltaTextBox.ReadOnly = true;
      this.diasFaltaTextBox.Size = new System.Drawing.Size(72, 20);
      this.diasFaltaTextBox.TabIndex = 2;
      this.diasFaltaTextBox.TabStop = false;
      this.diasFaltaTextBox.Text = "";
      this.diasFaltaTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.diasFaltaTextBox.MaximoInteiros = 3;
      this.diasFaltaTextBox.CasasDecimais = ((byte)(1));
      this.diasFaltaTextBox.PermiteValoresNegativos = true;
      this.diasFaltaTextBox.TipoValor = WK.TipoValor.Decimal;
      this.diasFaltaTextBox.TextChanged += new System.EventHandler(this.HabilitaBotaoOK);
      // 
      // diasDireitoTextBox
      // 
      this.diasDireitoTextBox.AutoSize = false;
      this.formDataBinder.SetBindActions((System.Windows.Forms.Control)(this.diasDireitoTextBox), WK.Windows.Forms.DataBindActions.Data);
      this.formDataBinder.SetBindFormat((System.Windows.Forms.Control)(this.diasDireitoTextBox), WK.Windows.Forms.DataBindFormat.Padrao);
      this.formDataBinder.SetBindProperty((System.Windows.Forms.Control)(this.diasDireitoTextBox), "");
      this.diasDireitoTextBox.Location = new System.Drawing.Point(330, 16);
      this.diasDireitoTextBox.MaxLength = 99;
      this.diasDireitoTextBox.Name = "diasDireitoTextBox";
      this.diasDireitoTextBox.ReadOnly = true;
      this.diasDireitoTextBox.Size = new System.Drawing.Size(72, 20);
      this.diasDireitoTextBox.TabIndex = 1;
      this.diasDireitoTextBox.TabStop = false;
      this.diasDireitoTextBox.Text = "";
      this.diasDireitoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.diasDireitoTextBox.MaximoInteiros = 2;
      this.diasDireitoTextBox.CasasDecimais = ((byte)(1));
      this.diasDireitoTextBox.PermiteValoresNegativos = true;
      this.diasDireitoTextBox.TipoValor = WK.TipoValor.Decimal;
      // 
      // avosFeriasTextBox
      // 
      this.avosFeriasTextBox.AutoSize = false;
      this.formDataBinder.SetBindActions((System.Windows.Forms.Control)(this.avosFeriasTextBox), WK.Windows.Forms.DataBindActions.Data);
      this.formDataBinder.SetBindFormat((System.Windows.Forms.Control)(this.avosFeriasTextBox), WK.Windows.Forms.DataBindFormat.Padrao);
      this.formDataBinder.SetBindProperty((System.Windows.Forms.Control)(this.avosFeriasTextBox), "");
      this.avosFeriasTextBox.Location = new System.Drawing.Point(107, 16);
      this.avosFeriasTextBox.MaxLength = 99;
      this.avosFeriasTextBox.Name = "avosFeriasTextBox";
      this.avosFeriasTextBox.ReadOnly = true;
      this.avosFeriasTextBox.Size = new System.Drawing.Size(72, 20);
      this.avosFeriasTextBox.TabIndex = 0;
      this.avosFeriasTextBox.TabStop = false;
      this.avosFeriasTextBox.Text = "";
      this.avosFeriasTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.avosFeriasTextBox.MaximoInteiros = 2;
      this.avosFeriasTextBox.CasasDecimais = ((byte)(0));
      this.avosFeriasTextBox.PermiteValoresNegativos = true;
      this.avosFeriasTextBox.TipoValor = WK.TipoValor.Decimal;
      // 
      // label20
      // 
      this.label20.AutoSize = true;
      this.formDataBinder.SetBindActions((System.Windows.Forms.Control)(this.label20), WK.Windows.Forms.DataBindActions.All);
      this.formDataBinder.SetBindFormat((System.Windows.Forms.Control)(this.label20), WK.Windows.Forms.DataBindFormat.Padrao);
      this.formDataBinder.SetBindProperty((System.Windows.Forms.Control)(this.label20), null);
      this.label20.Location = new System.Drawing.Point(189, 21);
      this.label20.Name = "label20";
      this.label20.Size = new System.Drawing.Size(20, 13);
      this.label20.TabIndex = 1;
      this.label20.Text = "/12";
      this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // label12
      // 
      this.label12.AutoSize = true;
      this.formDataBinder.SetBindActions((System.Windows.Forms.Control)(this.label12), WK.Windows.Forms.DataBindActions.All);
      this.formDataBinder.SetBindFormat((System.Windows.Forms.Control)(this.label12), WK.Windows.Forms.DataBindFormat.Padrao);
      this.formDataBinder.SetBindProperty((System.Windows.Forms.Control)(this.label12), null);
      this.label12.Location = new System.Drawing.Point(263, 72);
      this.label12.Name = "label12";
      this.label12.Size = new System.Drawing.Size(36, 13);
      this.label12.TabIndex = 20;
      this.label12.Text = "Saldo:";
      // 
      // label11
      // 
      this.label11.AutoSize = true;
      this.formDataBinder.SetBindActions((System.Windows.Forms.Control)(this.label11), WK.Windows.Forms.DataBindActions.All);
      this.formDataBinder.SetBindFormat((System.Windows.Forms.Control)(this.label11), WK.Windows.Forms.DataBindFormat.Padrao);
      this.formDataBinder.SetBindProperty((System.Windows.Forms.Control)(this.label11), null);
      this.label11.Location = new System.Drawing.Point(11, 72);
      this.label11.Name = "label11";
      this.label11.Size = new System.Drawing.Size(97, 13);
      this.label11.TabIndex = 19;
      this.label11.Text = "Dias Afastamento:";
      // 
      // label10
      // 
      this.label10.AutoSize = true;
      this.formDataBinder.SetBindActions((System.Windows.Forms.Control)(this.label10), WK.Windows.Forms.DataBindActions.All);
      this.formDataBinder.SetBindFormat((System.Windows.Forms.Control)(this.label10), WK.Windows.Forms.DataBindFormat.Padrao);
      this.formDataBinder.SetBindProperty((System.Windows.Forms.Control)(this.label10), null);
      this.label10.Location = new System.Drawing.Point(263, 48);
      this.label10.Name = "label10";
      this.label10.Size = new System.Drawing.Size(60, 13);
      this.label10.TabIndex = 18;
      this.label10.Text = "Dias Gozo:";
      // 
      // label9
      // 
      this.label9.AutoSize = true;
      this.formDataBinder.SetBindActions((System.Windows.Forms.Control)(this.label9), WK.Windows.Forms.DataBindActions.All);
      this.formDataBinder.SetBindFormat((System.Windows.Forms.Control)(this.label9), WK.Windows.Forms.DataBindFormat.Padrao);
      this.formDataBinder.SetBindProperty((System.Windows.Forms.Control)(this.label9), null);
      this.label9.Location = new System.Drawing.Point(11, 48);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(58, 13);
      this.label9.TabIndex = 17;
      this.label9.Text = "Dias Falta:";
      // 
      // label8
      // 
      this.label8.AutoSize = true;
      this.formDataBinder.SetBindActions((System.Windows.Forms.Control)(this.label8), WK.Windows.Forms.DataBindActions.All);
      this.formDataBinder.SetBindFormat((System.Windows.Forms.Control)(this.label8), WK.Windows.Forms.DataBindFormat.Padrao);
      this.formDataBinder.SetBindProperty((System.Windows.Forms.Control)(this.label8), null);
      this.label8.Location = new System.Drawing.Point(263, 23);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(66, 13);
      this.label8.TabIndex = 16;
      this.label8.Text = "Dias Direito:";
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.formDataBinder.SetBindActions((System.Windows.Forms.Control)(this.label7), WK.Windows.Forms.DataBindActions.All);
      this.formDataBinder.SetBindFormat((System.Windows.Forms.Control)(this.label7), WK.Windows.Forms.DataBindFormat.Padrao);
      this.formDataBinder.SetBindProperty((System.Windows.Forms.Control)(this.label7), null);
      this.label7.Location = new System.Drawing.Point(11, 23);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(67, 13);
      this.label7.TabIndex = 15;
      this.label7.Text = "Avos Férias:";
      // 
      // periodosUserControl
      // 
      this.periodosUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                                                | System.Windows.Forms.AnchorStyles.Right)));
      this.formDataBinder.SetBindActions((System.Windows.Forms.Control)(this.periodosUserControl), WK.Windows.Forms.DataBindActions.All);
      this.formDataBinder.SetBindFormat((System.Windows.Forms.Control)(this.periodosUserControl), WK.Windows.Forms.DataBindFormat.Padrao);
      this.formDataBinder.SetBindProperty((System.Windows.Forms.Control)(this.periodosUserControl), null);
      ((System.Windows.Forms.Control)(this.periodosUserControl)).Location = new System.Drawing.Point(4, 120);
      ((System.Windows.Forms.Control)(this.periodosUserControl)).Name = "periodosUserControl";
      ((System.Windows.Forms.Control)(this.periodosUserControl)).Size = new System.Drawing.Size(644, 48);
      ((System.Windows.Forms.Control)(this.periodosUserControl)).TabIndex = 2;
      ((System.Windows.Forms.Control)(this.periodosUserControl)).TabStop = false;
      ((System.Windows.Forms.Control)(this.periodosUserControl)).Text = "Períodos";
      this.periodosUserControl.ExibirSaldo = false;
      // 
      // periodoGrid
      // 
      this.periodoGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.formDataBinder.SetBindActions((System.Windows.Forms.Control)(this.periodoGrid), WK.Windows.Forms.DataBindActions.Data);
      this.formDataBinder.SetBindFormat((System.Windows.Forms.Control)(this.periodoGrid), WK.Windows.Forms.DataBindFormat.Padrao);
      this.formDataBinder.SetBindProperty((System.Windows.Forms.Control)(this.periodoGrid), "");

      this.periodoGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
                                                      this.periodoAquisitivoGridColumn,
                                                      this.periodoConcessivoGridColumn,
                                                      this.avosGridColumn,
                                                      this.faltasGridColumn,
                                                      this.afastamentosGridColumn,
                                                      this.direitoGridColumn,
                                                      this.gozoGridColumn,
                                                      this.abonoGridColumn,
                                                      this.saldoGridColumn,
                                                      this.situacaoGridColumn});
      ((System.Windows.Forms.Control)(this.periodoGrid)).Location = new System.Drawing.Point(4, 8);
      ((System.Windows.Forms.Control)(this.periodoGrid)).Name = "periodoGrid";
      ((System.Windows.Forms.Control)(this.periodoGrid)).Size = new System.Drawing.Size(642, 108);
      ((System.Windows.Forms.Control)(this.periodoGrid)).TabIndex = 0;
      this.periodoGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.periodoGrid_LoadCellStyle);
      this.periodoGrid.RowSelectionChanged += new WK.Windows.Forms.RowSelectionChangedEventHandler(this.periodoGrid_RowSelectionChanged);
      ((GridControlBase)(this.periodoGrid.GridControl)).CellDoubleClick += new Syncfusion.Windows.Forms.Grid.GridCellClickEventHandler(this.OnCellDoubleClick);
      // 
      // periodoAquisitivoGridColumn
      // 
      this.periodoAquisitivoGridColumn.DefaultWidth = 134;
      this.periodoAquisitivoGridColumn.HorizontalAlignment = GridHorizontalAlignment.Center;
      this.periodoAquisitivoGridColumn.MappingName = null;
      this.periodoAquisitivoGridColumn.Text = "Período Aquisitivo";
      // 
      // periodoConcessivoGridColumn
      // 
      this.periodoConcessivoGridColumn.DefaultWidth = 134;
      this.periodoConcessivoGridColumn.HorizontalAlignment = GridHorizontalAlignment.Center;
      this.periodoConcessivoGridColumn.MappingName = null;
      this.periodoConcessivoGridColumn.Text = "Período Concessivo";
      // 
      // avosGridColumn
      // 
      this.avosGridColumn.DefaultWidth = 34;
      this.avosGridColumn.HorizontalAlignment = GridHorizontalAlignment.Center;
      this.avosGridColumn.MappingName = null;
      this.avosGridColumn.Text = "Avos";
      // 
      // faltasGridColumn
      // 
      this.faltasGridColumn.DefaultWidth = 43;
      this.faltasGridColumn.HorizontalAlignment = GridHorizontalAlignment.Center;
      this.faltasGridColumn.MappingName = null;
      this.faltasGridColumn.Text = "Faltas";
      // 
      // afastamentosGridColumn
      // 
      this.afastamentosGridColumn.DefaultWidth = 38;
      this.afastamentosGridColumn.HorizontalAlignment = GridHorizontalAlignment.Center;
      this.afastamentosGridColumn.MappingName = null;
      this.afastamentosGridColumn.Text = "Aftos.";
      // 
      // direitoGridColumn
      // 
      this.direitoGridColumn.DefaultWidth = 45;
      this.direitoGridColumn.HorizontalAlignment = GridHorizontalAlignment.Center;
      this.direitoGridColumn.MappingName = null;
      this.direitoGridColumn.Text = "Direito";
      // 
      // gozoGridColumn
      // 
      this.gozoGridColumn.DefaultWidth = 36;
      this.gozoGridColumn.HorizontalAlignment = GridHorizontalAlignment.Center;
      this.gozoGridColumn.MappingName = null;
      this.gozoGridColumn.Text = "Gozo";
      // 
      // abonoGridColumn
      // 
      this.abonoGridColumn.DefaultWidth = 42;
      this.abonoGridColumn.HorizontalAlignment = GridHorizontalAlignment.Center;
      this.abonoGridColumn.MappingName = null;
      this.abonoGridColumn.Text = "Abono";
      // 
      // saldoGridColumn
      // 
      this.saldoGridColumn.DefaultWidth = 39;
      this.saldoGridColumn.HorizontalAlignment = GridHorizontalAlignment.Center;
      this.saldoGridColumn.MappingName = null;
      this.saldoGridColumn.Text = "Saldo";
      // 
      // situacaoGridColumn
      // 
      this.situacaoGridColumn.DefaultWidth = 73;
      this.situacaoGridColumn.HorizontalAlignment = GridHorizontalAlignment.Center;
      this.situacaoGridColumn.MappingName = null;
      this.situacaoGridColumn.Text = "Situação";
      // 
      // calculoTabPage
      // 
      this.calculoTabPage.AutoScroll = true;
      this.calculoTabPage.AutoScrollMinSize = new System.Drawing.Size(460, 200);
      ((System.Windows.Forms.Control.ControlCollection)(this.calculoTabPage.Controls)).AddRange(new System.Windows.Forms.Control[] {
                                                                      this.periodosUserControl2,
                                                                      this.adicionarButton,
                                                                      this.alterarButton,
                                                                      this.removerButton,
                                                                      this.calculoGrid,
                                                                      this.periodoCalculoUserControl});
      this.calculoTabPage.Location = new System.Drawing.Point(4, 22);
      this.calculoTabPage.Name = "calculoTabPage";
      this.calculoTabPage.Size = new System.Drawing.Size(652, 270);
      this.calculoTabPage.TabIndex = 1;
      this.calculoTabPage.Text = "Cálculo";
      // 
      // periodosUserControl2
      // 
      this.periodosUserControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                                 | System.Windows.Forms.AnchorStyles.Right)));
      this.formDataBinder.SetBindActions((System.Windows.Forms.Control)(this.periodosUserControl2), WK.Windows.Forms.DataBindActions.All);
      this.formDataBinder.SetBindFormat((System.Windows.Forms.Control)(this.periodosUserControl2), WK.Windows.Forms.DataBindFormat.Padrao);
      this.formDataBinder.SetBindProperty((System.Windows.Forms.Control)(this.periodosUserControl2), null);
      ((System.Windows.Forms.Control)(this.periodosUserControl2)).Location = new System.Drawing.Point(4, 4);
      ((System.Windows.Forms.Control)(this.periodosUserControl2)).Name = "periodosUserControl2";
      ((System.Windows.Forms.Control)(this.periodosUserControl2)).Size = new System.Drawing.Size(642, 51);
      ((System.Windows.Forms.Control)(this.periodosUserControl2)).TabIndex = 0;
      ((System.Windows.Forms.Control)(this.periodosUserControl2)).TabStop = false;
      ((System.Windows.Forms.Control)(this.periodosUserControl2)).Text = "Período Selecionado";
      this.periodosUserControl2.ExibirSaldo = true;
      // 
      // adicionarButton
      // 
      this.adicionarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.formDataBinder.SetBindActions((System.Windows.Forms.Control)(this.adicionarButton), WK.Windows.Forms.DataBindActions.All);
      this.formDataBinder.SetBindFormat((System.Windows.Forms.Control)(this.adicionarButton), WK.Windows.Forms.DataBindFormat.Padrao);
      this.formDataBinder.SetBindProperty((System.Windows.Forms.Control)(this.adicionarButton), null);
      this.adicionarButton.Location = new System.Drawing.Point(412, 242);
      this.adicionarButton.Name = "adicionarButton";
      this.adicionarButton.TabIndex = 20;
      this.adicionarButton.Text = "A&dicionar";
      // 
      // alterarButton
      // 
      this.alterarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.formDataBinder.SetBindActions((System.Windows.Forms.Control)(this.alterarButton), WK.Windows.Forms.DataBindActions.All);
      this.formDataBinder.SetBindFormat((System.Windows.Forms.Control)(this.alterarButton), WK.Windows.Forms.DataBindFormat.Padrao);
      this.formDataBinder.SetBindProperty((System.Windows.Forms.Control)(this.alterarButton), null);
      ((System.Windows.Forms.Control)(this.alterarButton)).Location = new System.Drawing.Point(492, 242);
      ((System.Windows.Forms.Control)(this.alterarButton)).Name = "alterarButton";
      ((System.Windows.Forms.Control)(this.alterarButton)).TabIndex = 21;
      ((System.Windows.Forms.Control)(this.alterarButton)).Text = "A&lterar";
      // 
      // removerButton
      // 
      this.removerButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.formDataBinder.SetBindActions((System.Windows.Forms.Control)(this.removerButton), WK.Windows.Forms.DataBindActions.All);
      this.formDataBinder.SetBindFormat((System.Windows.Forms.Control)(this.removerButton), WK.Windows.Forms.DataBindFormat.Padrao);
      this.formDataBinder.SetBindProperty((System.Windows.Forms.Control)(this.removerButton), null);
      this.removerButton.Location = new System.Drawing.Point(572, 242);
      this.removerButton.Name = "removerButton";
      this.removerButton.TabIndex = 22;
      this.removerButton.Text = "&Remover";
      // 
      // calculoGrid
      // 
      this.calculoGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.formDataBinder.SetBindActions((System.Windows.Forms.Control)(this.calculoGrid), WK.Windows.Forms.DataBindActions.Data);
      this.formDataBinder.SetBindFormat((System.Windows.Forms.Control)(this.calculoGrid), WK.Windows.Forms.DataBindFormat.Padrao);
      this.formDataBinder.SetBindProperty((System.Windows.Forms.Control)(this.calculoGrid), "");

      this.calculoGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
                                                      this.diasGozoGridColumn,
                                                      this.periodoGridColumn,
                                                      this.diasAbonoGridColumn,
                                                      this.periodoAbonoGridColumn,
                                                      this.retornoGridColumn,
                                                      this.pagamentoGridColumn});
      ((System.Windows.Forms.Control)(this.calculoGrid)).Location = new System.Drawing.Point(4, 61);
      ((System.Windows.Forms.Control)(this.calculoGrid)).Name = "calculoGrid";
      ((System.Windows.Forms.Control)(this.calculoGrid)).Size = new System.Drawing.Size(642, 103);
      ((System.Windows.Forms.Control)(this.calculoGrid)).TabIndex = 1;
      ((System.Windows.Forms.Control)(this.calculoGrid)).TabStop = false;
      this.calculoGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.calculoGrid_LoadCellStyle);
      // 
      // diasGozoGridColumn
      // 
      this.diasGozoGridColumn.DefaultWidth = 70;
      this.diasGozoGridColumn.HorizontalAlignment = GridHorizontalAlignment.Center;
      this.diasGozoGridColumn.MappingName = null;
      this.diasGozoGridColumn.Text = "Dias Gozo";
      // 
      // periodoGridColumn
      // 
      this.periodoGridColumn.DefaultWidth = 135;
      this.periodoGridColumn.HorizontalAlignment = GridHorizontalAlignment.Center;
      this.periodoGridColumn.MappingName = null;
      this.periodoGridColumn.Text = "Período Gozo";
      // 
      // diasAbonoGridColumn
      // 
      this.diasAbonoGridColumn.DefaultWidth = 70;
      this.diasAbonoGridColumn.HorizontalAlignment = GridHorizontalAlignment.Center;
      this.diasAbonoGridColumn.MappingName = null;
      this.diasAbonoGridColumn.Text = "Dias Abono";
      // 
      // periodoAbonoGridColumn
      // 
      this.periodoAbonoGridColumn.DefaultWidth = 135;
      this.periodoAbonoGridColumn.HorizontalAlignment = GridHorizontalAlignment.Center;
      this.periodoAbonoGridColumn.MappingName = null;
      this.periodoAbonoGridColumn.Text = "Período Abono";
      // 
      // retornoGridColumn
      // 
      this.retornoGridColumn.DefaultWidth = 70;
      this.retornoGridColumn.HorizontalAlignment = GridHorizontalAlignment.Center;
      this.retornoGridColumn.MappingName = null;
      this.retornoGridColumn.Text = "Retorno";
      // 
      // pagamentoGridColumn
      // 
      this.pagamentoGridColumn.DefaultWidth = 75;
      this.pagamentoGridColumn.HorizontalAlignment = GridHorizontalAlignment.Center;
      this.pagamentoGridColumn.MappingName = null;
      this.pagamentoGridColumn.Text = "Pagamento";
      // 
      // periodoCalculoUserControl
      // 
      this.periodoCalculoUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      ((System.Windows.Forms.Control)(this.periodoCalculoUserControl)).Location = new System.Drawing.Point(4, 170);
      ((System.Windows.Forms.Control)(this.periodoCalculoUserControl)).Name = "periodoCalculoUserControl";
      ((System.Windows.Forms.Control)(this.periodoCalculoUserControl)).TabIndex = 1;
      this.periodoCalculoUserControl.ExibirAdiantarFerias = false;
      // 
      // dataAdmissaoTextBox
      // 
      this.dataAdmissaoTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.dataAdmissaoTextBox.AutoSize = false;
      this.formDataBinder.SetBindActions((System.Windows.Forms.Control)(this.dataAdmissaoTextBox), WK.Windows.Forms.DataBindActions.Data);
      this.formDataBinder.SetBindFormat((System.Windows.Forms.Control)(this.dataAdmissaoTextBox), WK.Windows.Forms.DataBindFormat.Padrao);
      this.formDataBinder.SetBindProperty((System.Windows.Forms.Control)(this.dataAdmissaoTextBox), "");
      this.dataAdmissaoTextBox.Location = new System.Drawing.Point(568, 28);
      this.dataAdmissaoTextBox.Name = "dataAdmissaoTextBox";
      this.dataAdmissaoTextBox.ReadOnly = true;
      this.dataAdmissaoTextBox.Size = new System.Drawing.Size(82, 20);
      this.dataAdmissaoTextBox.TabIndex = 5;
      this.dataAdmissaoTextBox.TabStop = false;
      this.dataAdmissaoTextBox.Text = "00/00/0000";
      this.dataAdmissaoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // label2
      // 
      this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.label2.AutoSize = true;
      this.formDataBinder.SetBindActions((System.Windows.Forms.Control)(this.label2), WK.Windows.Forms.DataBindActions.All);
      this.formDataBinder.SetBindFormat((System.Windows.Forms.Control)(this.label2), WK.Windows.Forms.DataBindFormat.Padrao);
      this.formDataBinder.SetBindProperty((System.Windows.Forms.Control)(this.label2), null);
      this.label2.Location = new System.Drawing.Point(511, 34);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(57, 13);
      this.label2.TabIndex = 4;
      this.label2.Text = "Admissão:";
      // 
      // nomeEmpregadoLabel
      // 
      this.formDataBinder.SetBindActions((System.Windows.Forms.Control)(this.nomeEmpregadoLabel), WK.Windows.Forms.DataBindActions.All);
      this.formDataBinder.SetBindFormat((System.Windows.Forms.Control)(this.nomeEmpregadoLabel), WK.Windows.Forms.DataBindFormat.Padrao);
      this.formDataBinder.SetBindProperty((System.Windows.Forms.Control)(this.nomeEmpregadoLabel), null);
      this.nomeEmpregadoLabel.Location = new System.Drawing.Point(152, 34);
      this.nomeEmpregadoLabel.Name = "nomeEmpregadoLabel";
      this.nomeEmpregadoLabel.Size = new System.Drawing.Size(353, 13);
      this.nomeEmpregadoLabel.TabIndex = 3;
      // 
      // empregadoLabel
      // 
      this.empregadoLabel.AutoSize = true;
      this.formDataBinder.SetBindActions((System.Windows.Forms.Control)(this.empregadoLabel), WK.Windows.Forms.DataBindActions.All);
      this.formDataBinder.SetBindFormat((System.Windows.Forms.Control)(this.empregadoLabel), WK.Windows.Forms.DataBindFormat.Padrao);
      this.formDataBinder.SetBindProperty((System.Windows.Forms.Control)(this.empregadoLabel), null);
      this.empregadoLabel.Location = new System.Drawing.Point(8, 34);
      this.empregadoLabel.Name = "empregadoLabel";
      this.empregadoLabel.Size = new System.Drawing.Size(66, 13);
      this.empregadoLabel.TabIndex = 1;
      this.empregadoLabel.Text = "Empregado:";
      // 
      // funcionarioTextBox
      // 
      this.funcionarioTextBox.AutoSize = false;
      this.formDataBinder.SetBindActions((System.Windows.Forms.Control)(this.funcionarioTextBox), WK.Windows.Forms.DataBindActions.Data);
      this.formDataBinder.SetBindFormat((System.Windows.Forms.Control)(this.funcionarioTextBox), WK.Windows.Forms.DataBindFormat.Padrao);
      this.formDataBinder.SetBindProperty((System.Windows.Forms.Control)(this.funcionarioTextBox), "Id");
      this.funcionarioTextBox.DescricaoLabel = this.nomeEmpregadoLabel;
      this.funcionarioTextBox.FilialTextBox = null;
      this.funcionarioTextBox.Location = new System.Drawing.Point(72, 28);
      this.funcionarioTextBox.Name = "funcionarioTextBox";
      this.funcionarioTextBox.ExibirDemitidos = true;
      this.funcionarioTextBox.Size = new System.Drawing.Size(72, 20);
      this.funcionarioTextBox.TabIndex = 2;
      this.funcionarioTextBox.Text = "";
      this.funcionarioTextBox.RegistroChanged += new System.EventHandler(this.funcionarioTextBox_RegistroChanged);
      // 
      // dataPanel
      // 
      this.dataPanel.AutoScroll = true;
      this.dataPanel.AutoScrollMinSize = new System.Drawing.Size(658, 366);
      this.dataPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      ((System.Windows.Forms.Control.ControlCollection)(this.dataPanel.Controls)).AddRange(new System.Windows.Forms.Control[] {
                                                                      this.dataAdmissaoTextBox,
                                                                      this.wkTabControl,
                                                                      this.acaoLabel,
                                                                      this.cancelarButton,
                                                                      this.okButton,
                                                                      this.label2,
                                                                      this.funcionarioTextBox,
                                                                      this.empregadoLabel,
                                                                      this.nomeEmpregadoLabel});
      this.dataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dataPanel.Location = new System.Drawing.Point(124, 155);
      this.dataPanel.Name = "dataPanel";
      this.dataPanel.Size = new System.Drawing.Size(674, 396);
      this.dataPanel.TabIndex = 0;
      // 
      // formValidator
      // 
      this.formValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {});
      // 
      // calculoItensEditor
      // 
      this.calculoItensEditor.AdicionarButton = this.adicionarButton;
      this.calculoItensEditor.AlterarButton = this.alterarButton;
      this.calculoItensEditor.Grid = this.calculoGrid;
      this.calculoItensEditor.RemoverButton = this.removerButton;
      this.calculoItensEditor.TipoDadoEdicao = typeof(WK.Radar.Folha.Objetos.CalculoFerias);
      this.calculoItensEditor.Acao += new WK.Windows.Forms.ItensEditorEventHandler(this.calculoItensEditor_Acao);
      // 
      // historicoEscalasButton
      // 
      this.formDataBinder.SetBindActions((System.Windows.Forms.Control)(this.historicoAfastamentosButton), WK.Windows.Forms.DataBindActions.All);
      this.formDataBinder.SetBindFormat((System.Windows.Forms.Control)(this.historicoAfastamentosButton), WK.Windows.Forms.DataBindFormat.Padrao);
      this.formDataBinder.SetBindProperty((System.Windows.Forms.Control)(this.historicoAfastamentosButton), null);
      this.historicoAfastamentosButton.Location = new System.Drawing.Point(183, 65);
      this.historicoAfastamentosButton.Name = "historicoEscalasButton";
      this.historicoAfastamentosButton.Size = new System.Drawing.Size(65, 22);
      this.historicoAfastamentosButton.TabIndex = 5;
      this.historicoAfastamentosButton.Text = "Histórico...";
      this.historicoAfastamentosButton.Click += new System.EventHandler(this.historicoAfastamentoButton_Click);
      // 
      // FeriasIndividualUserControl
      // 
      ((System.Windows.Forms.Control.ControlCollection)(this.Controls)).AddRange(new System.Windows.Forms.Control[] {
                                                                      this.dataPanel,
                                                                      this.horzSplitter,
                                                                      this.wkGrid,
                                                                      this.vertSplitter,
                                                                      this.treeView});
      this.Name = "FeriasIndividualUserControl";
      this.Size = new System.Drawing.Size(786, 498);
      this.dataPanel.ResumeLayout(false);
      ((System.Windows.Forms.Control)(this.wkTabControl)).ResumeLayout(false);
      this.periodoTabPage.ResumeLayout(false);
      this.groupBox2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.periodoGrid)).EndInit();
      this.calculoTabPage.ResumeLayout(false);
      ((System.Windows.Forms.Control)(this.periodosUserControl2)).ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.wkGrid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.calculoGrid)).EndInit();
      this.ResumeLayout(false);

    }
		#endregion
		
		/// <summary>
		/// Connects the employee grid to the shared Editor and gives calculoGrid a reference back
		/// to this control. The constructor calls this right after InitializeComponent.
		/// </summary>
		private void WKInitializeForm()
		{
			((WK.Windows.Forms.WKGrid)(this.wkGrid)).Editor = Editor;
			this.calculoGrid.FeriasUserControl = this;
		}
    /// <summary>
    /// Starts the process log for this screen: counters are cleared, and the date, entry time and
    /// vacation function code are set. The user id is recorded only when a company is open.
    /// </summary>
    private void FeriasIndividualUserControl_Load(object sender, System.EventArgs e)
    {
      this.Editor.RadarDataFormRegistroEditor.SetNuloContadores();
      this.Editor.RadarDataFormRegistroEditor.SetProcessoData(DateTime.Today);
      this.Editor.RadarDataFormRegistroEditor.SetProcessoHoraEntrada(DateTime.Now);
      this.Editor.RadarDataFormRegistroEditor.Funcao = (byte)FuncaoLog.FuncaoFerias;
      this.Editor.RadarDataFormRegistroEditor.SetProcessoFuncao();
      if (RadarInstance.EmpresaAtual != null)
        this.Editor.RadarDataFormRegistroEditor.SetProcessoUsuario(RadarInstance.EmpresaAtual.IdUsuario);
    }
		/// <summary>
		/// Once a company is initialised, the editor switches to inclusion mode, which shows
		/// records through OnMostraRegistros.
		/// </summary>
		protected override void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			Editor.OnInclusao();
		}
    /// <summary>
    /// Runs whenever the editor displays records. Pending period edits are always discarded here.
    /// In inclusion mode it also forgets the current employee and period, resets every field, and
    /// moves to the first tab and the form's first control.
    /// </summary>
    protected override void OnMostraRegistros(object sender, RegistroEventArgs e)
    {
      this.FindForm().Cursor = Cursors.WaitCursor;
      formDataBinder.Mostra(e.Registros);
      registrosAlterados.Clear();
      if (Editor.EmInclusao)
      {
        periodoSelecionado = null;
        funcionarioAtual = null;
        LimpaCampos();
        // DataForm is null when the control has no parent yet, so tab selection and focus are
        // skipped then.
        if (DataForm != null)
        {
          this.wkTabControl.SelectedIndex = 0;
          DataForm.SetFocusInPrimeiroControle();
        }
      }
      // Nothing is pending after a display, so saving stays disabled until an edit enables it
      // again.
      okButton.Enabled = false;
      FindForm().Cursor = Cursors.Default;
    }
    protected static PropriedadesGoverno PropriedadesGoverno
    {
      // Calls Le() on every access; nothing is cached here.
      get { return PropriedadesGoverno.Le(); }
    }
    public Ferias FeriasSelecionada
    {
      get
      {
        // Returns a period only when exactly one row is selected. With no selection or several
        // selected rows the result is null, so callers must check for null.
        int[] selecionados = periodoGrid.GetSelectedRows();
        if (selecionados.Length == 1)
          return periodoGrid.GridControl.GetDataSourceFromRow(selecionados[0]) as Ferias;
        return null;
      }
    }
    public override FeriasRegistroEditor Editor
    {
      get
      {
        // The editor is created on first access and then reused for the control's lifetime, so
        // every caller shares the same instance.
        if (editor == null)
          editor = new FeriasIndividualRegistroEditor();
        return editor;
      }
    }
    public override Label AcaoLabel
    {
      get { return this.acaoLabel; }
    }
    public override Button AcceptButton
    {
      get { return this.okButton; }
    }
    public override Button CancelButton
    {
      get { return this.cancelarButton; }
    }
    public override WKGrid Grid
    {
      get { return this.wkGrid; }
    }

    /// <summary>
    /// Periods changed in memory but not yet saved. Callers check with IndexOf before adding, so
    /// each period appears once. The list is cleared after a successful save and whenever records
    /// are shown.
    /// </summary>
    private ArrayList registrosAlterados = new ArrayList();
    /// <summary>
    /// Period that the calculation editor last worked on, read from FeriasSelecionada at the start
    /// of each editor action.
    /// </summary>
    private Ferias periodoSelecionado = null;
    /// <summary>
    /// Employee whose periods are loaded. It is set when an employee is chosen in
    /// funcionarioTextBox and is cleared only in inclusion mode.
    /// </summary>
    private FuncionarioSimplificado funcionarioAtual = null;
		/// <summary>
		/// Set just before Editor.EditaRegistros so that the next RegistroChanged event is skipped,
		/// not handled as a new choice. The skipped event sets it back to false.
		/// </summary>
		private bool estouMostrandoRegistro = false;
		/// <summary>
		/// Set while periodoGrid_RowSelectionChanged fills the situation boxes, so that
		/// HabilitaBotaoOK ignores the TextChanged events those assignments raise and does not mark
		/// the period as edited.
		/// </summary>
		private bool mostrandoPeriodoFerias = false;
    /// <summary>
    /// Signature of OnGravaFerias, so that it can be started with BeginInvoke and its result
    /// collected with EndInvoke.
    /// </summary>
    private delegate ResultadoCalculo[] GravaFeriasEventHandler(Ferias periodoFerias, RemoteEventHandler handler);
    /// <summary>
    /// Runs on a worker thread. Server progress events are relayed to the given handler through a
    /// local listener. Grava takes the period by ref, so later lines use the instance it returns.
    /// The concession dates and the change count go into the process log before results are
    /// checked. The first result that reports an error is then rethrown, and EndInvoke passes it to
    /// the caller, so that save is not logged as an inclusion.
    /// </summary>
    private ResultadoCalculo[] OnGravaFerias(Ferias periodoFerias, RemoteEventHandler handler)
    {
      RemoteEventListener listener = new RemoteEventListener();
      listener.RemoteEvent += handler;
      RemoteEventHandler serverHandler = listener.GetLocalRemoteEventHandler();
      ResultadoCalculo[] resultadoCalcs = null;
      try
      {
        Editor.BizFerias.Grava(ref periodoFerias, out resultadoCalcs, serverHandler);
      }
      catch
      {
        throw;
      }
      
      Editor.RadarDataFormRegistroEditor.SetProcessoDataInicialProcesso(periodoFerias.InicioConcessao);
      Editor.RadarDataFormRegistroEditor.SetProcessoDataFinalProcesso(periodoFerias.TerminoConcessao);
      Editor.RadarDataFormRegistroEditor.IncrementaQtdAlteracoes();

      foreach(ResultadoCalculo resultado in resultadoCalcs)
      {
        if (resultado != null)
          if (resultado.OcorreuErro)
            throw resultado.CalculoException;
      }

      // The inclusion is logged with the period's hash code as its key and a text built from the
      // concession dates and the employee id.
      editor.LogInclusao(
        periodoFerias.GetHashCode(),
        WK.Radar.Integracao.Radar.RadarLog.TipoProcessoLog.ProcessoFeriasIndividuais,
        "Férias de " + periodoFerias.InicioConcessao.ToShortDateString() + "-" +
        periodoFerias.TerminoConcessao.ToShortDateString() + " do empregado de ID " +
        periodoFerias.IdFuncionario);

      RadarInstance.GeAutoBaixar((uint)ModulosSistema.Ferias);

      return resultadoCalcs;
    }
		/// <summary>
		/// Saves only if the event-table check passes and the form validators accept the input.
		/// Each pending period is saved one at a time on a worker thread while a modal progress
		/// dialog runs. Afterwards each result is shown: occurrences in a grid, the calculated
		/// payroll when one exists, or a warning when nothing was calculated and there were no
		/// occurrences.
		/// </summary>
		private void okButton_Click(object sender, System.EventArgs e)
		{
      if (AtualizacaoTabelaPadrao.VerificaAtualizacaoTabelaEventos(
        WK.Radar.RadarInstance.EmpresaAtual,
        false,
        this.FindForm()))
      {
        if (this.formValidator.IsValid)
        {
          BaseForm form = this.FindForm() as BaseForm;
          form.Cursor = Cursors.WaitCursor;
          try
          {
            for (int i = 0; i < registrosAlterados.Count; i++)
            {
              Ferias periodoFerias = registrosAlterados[i] as Ferias;

              ProgressBarForm progressForm = new ProgressBarForm();
              RemoteEventHandler progressFormHandler = progressForm.GetRemoteEventHandler();
              GravaFeriasEventHandler gravaFeriasHandler = new GravaFeriasEventHandler(OnGravaFerias);
              IAsyncResult asyncResult = gravaFeriasHandler.BeginInvoke(periodoFerias, progressFormHandler, null, null);
              // ShowDialog blocks this thread until the progress form closes. The loop below pumps
              // messages until the worker also finishes, because the dialog can close first.
              progressForm.ShowDialog(form);

              form.Cursor = Cursors.WaitCursor;

              while (!asyncResult.IsCompleted)
                Application.DoEvents();

              // EndInvoke rethrows any exception from OnGravaFerias. Consistency and permission
              // errors are shown as messages below, and other exceptions propagate. After an
              // exception, the remaining periods are not saved and registrosAlterados keeps all of
              // them.
              ResultadoCalculo[] resultadoCalcs = gravaFeriasHandler.EndInvoke(asyncResult);
              foreach (ResultadoCalculo resultado in resultadoCalcs)
              {
                if (resultado == null)
                  continue;
                if (resultado.Ocorrencias != null && resultado.Ocorrencias.Count > 0)
                {
                  WKGridColumnCollection cols =
                    new WKGridColumnCollection(
                    new WKGridColumn[]{new WKGridColumn("Descrição", 240, "Message"),
                                        new WKGridColumn(WK.StringHelper.FirstCharToUpper(WK.Radar.Objetos.Funcionario.DescricaoTela), 120, "Funcionario.Nome")});
                  // Occurrences are listed with two columns: the message text and the employee's
                  // name.
                  OcorrenciaForm.MostraOcorrencias(resultado.Ocorrencias, cols, form);
                }
                // A result with calculated payroll opens the calculation viewer. A result with
                // neither payroll nor occurrences gets a warning about the event table.
                if (resultado.FolhasFuncionario.Count > 0)
                  VisualizaResultadoCalculo.ExibeFuncionario(form, "Cálculo de Férias", periodoFerias.IdFuncionario, resultado.FolhasFuncionario.IdCalculo, resultado);
                else if (resultado.Ocorrencias == null || resultado.Ocorrencias.Count == 0)
                  form.MessageBox("Nenhum valor foi calculado para o cálculo de férias do período selecionado." + Environment.NewLine +
                    "Por favor, verifique a tabela de eventos e os dados informados e tente novamente.");
              }
            }
            // Reached only when every pending period saved without error. Periods are reloaded
            // from the server, the pending list is emptied and the editor returns to inclusion
            // mode.
            AtualizaGridPeriodos();
            periodoCalculoUserControl.LimpaCampos();
            registrosAlterados.Clear();
            okButton.Enabled = false;
            Editor.OnInclusao();
          }
          catch (WK.WKConsistenciaException ex)
          {
            form.MessageBox(ex.Message);
          }
          catch (WKRadarPermissaoException ex)
          {
            form.MessageBox(ex.Message);
          }
          catch
          {
            throw;
          }
          finally
          {
            form.Cursor = Cursors.Default;
          }
        }
      }
      else
      {
        // Reached when the event-table check fails. If the default table already counts as up to
        // date, the company is closed along with the application's main form.
        if (Editor.TabelaEventoBiz.TabelaPadraoEstaAtualizada())
        {
          WK.Radar.Windows.RadarWinApp.Current.FechaEmpresa();
          (WK.Radar.Windows.RadarWinApp.Current.MainForm as System.Windows.Forms.Form).Close();
        }
      }
		}
		/// <summary>
		/// Needs funcionarioAtual to be set. Periods are fetched from the server, sorted in
		/// ascending order with FeriasIndividualComparer, and bound to the grid after the old
		/// selection is cleared.
		/// </summary>
		public void AtualizaGridPeriodos()
		{
			Ferias[] periodos = Editor.BizFerias.Busca(funcionarioAtual.Id);
			Array.Sort(periodos, new FeriasIndividualComparer(WK.TipoOrdenacao.Crescente));
			periodoGrid.Selections.Clear();
			periodoGrid.DataSource = periodos;
			periodoGrid.Reload();

      // Called with null, this zeroes the absence, missed-day and taken-day boxes, disables the
      // history button and leaves the missed-day and taken-day boxes read-only.
      AtualizaCamposSituacao(null, null);
		}
    /// <summary>
    /// A new row in the employee grid invalidates the shown calculations. The control returns to
    /// the period tab, empties calculoGrid and locks the calculation editor until a period is
    /// selected.
    /// </summary>
    private void wkGrid_RowSelectionChanged(object sender, WK.Windows.Forms.RowSelectionChangedEventArgs e)
    {
      this.wkTabControl.SelectTab(this.periodoTabPage);
      calculoGrid.DataSource = null;
      calculoGrid.Reload();
      calculoItensEditor.OnInclusao();
      calculoItensEditor.ReadOnly = true;
    }

    /// <summary>
    /// BeginUpdate and EndUpdate bracket the reload so the period grid repaints once. When the
    /// event is not being skipped, every period and calculation field is cleared before the new
    /// employee's data is loaded.
    /// </summary>
    private void funcionarioTextBox_RegistroChanged(object sender, System.EventArgs e)
    {
			periodoGrid.GridControl.BeginUpdate();
			
			if (!estouMostrandoRegistro)
			{
				dataAdmissaoTextBox.Data = DateTime.MinValue;
        periodoGrid.Selections.Clear();
        periodoGrid.DataSource = null;
        periodoGrid.Reload();
				calculoGrid.Selections.Clear();
        calculoGrid.DataSource = null;
        calculoGrid.Reload();
        periodoCalculoUserControl.LimpaCampos();
        periodosUserControl.PeriodoSelecionado = null;
        periodosUserControl2.PeriodoSelecionado = null;
        avosFeriasTextBox.Valor = 0;
        diasDireitoTextBox.Valor = 0;
        diasFaltaTextBox.Valor = 0;
        diasGozoFeriasTextBox.Valor = 0;
        diasAfastamentoTextBox.Valor = 0;
        saldoTextBox.Valor = 0;
        historicoAfastamentosButton.Enabled = false;
				// An id of zero means no employee is chosen, so the fields stay empty.
				if (funcionarioTextBox.IdFuncionario != 0)
				{
          funcionarioAtual = funcionarioTextBox.FuncionarioSimplificadoSelecionado;
          ((FeriasIndividualRegistroEditor)Editor).FuncionarioSelecionado = funcionarioAtual;
					dataAdmissaoTextBox.Data = funcionarioAtual.DataAdmissao;
					AtualizaGridPeriodos();
					estouMostrandoRegistro = true;
					// The skip flag is raised just before this call so that the RegistroChanged it
					// leads to does not clear and reload everything a second time.
					Editor.EditaRegistros(new object[]{funcionarioAtual});
				}
        // Dismissed employees get a read-only calculation editor and cannot add calculations. With
        // no employee the editor is read-only, but the add button stays enabled.
        calculoItensEditor.ReadOnly = funcionarioAtual == null || funcionarioAtual.EstaDemitido();
        adicionarButton.Enabled = funcionarioAtual == null || !funcionarioAtual.EstaDemitido();
			}
			else
			{
				estouMostrandoRegistro = false;
			}

			periodoGrid.GridControl.EndUpdate();
    }
    /// <summary>
    /// Selecting the root node calls MostraFuncionariosDepartamento with null rather than a
    /// department list. It then resets the employee editor and the calculation editor, as a
    /// department selection does.
    /// </summary>
    private void treeView_SelecionouElementoRaiz(object sender, System.Windows.Forms.TreeViewEventArgs e)
    {
      FeriasIndividualRegistroEditor editor = Editor as FeriasIndividualRegistroEditor;
      editor.MostraFuncionariosDepartamento(null);
      wkGrid.Reload();
      Editor.OnInclusao();
      treeView.Focus();
      calculoItensEditor.OnInclusao();
      calculoGrid.DataSource = null;
      calculoGrid.Reload();
    }
    private void treeView_SelecionouDepartamento(object sender, DepartamentoTreeViewEventArgs e)
		{
      this.Cursor = Cursors.WaitCursor;

			// An empty or null department list changes nothing apart from the cursor.
			if (e.Departamentos != null && e.Departamentos.Length > 0)
      {
        FeriasIndividualRegistroEditor editor = Editor as FeriasIndividualRegistroEditor;
        editor.MostraFuncionariosDepartamento(e.Departamentos);
        wkGrid.Reload();
        Editor.OnInclusao();
        treeView.Focus();
        calculoItensEditor.OnInclusao();
        calculoGrid.DataSource = null;
        calculoGrid.Reload();
      }
      this.Cursor = Cursors.Default;
		}
    private void OnCellDoubleClick(object sender, Syncfusion.Windows.Forms.Grid.GridCellClickEventArgs e)
    {
			// Row 0 is the grid header, so only a double-click on a data row opens the calculation
			// tab.
			if (e.RowIndex != 0)
				this.wkTabControl.SelectTab(this.calculoTabPage);
    }
    /// <summary>
    /// Builds every cell's text from the Ferias object in that row, since the grid columns have no
    /// MappingName. Date ranges are shown as "start - end".
    /// </summary>
    private void periodoGrid_LoadCellStyle(object sender, WK.Windows.Forms.LoadCellStyleEventArgs e)
    {
      Ferias periodo = e.DataSource as Ferias;
      if (periodo != null)
      {
        if (e.Column.Equals(periodoAquisitivoGridColumn))
          e.Style.Text = string.Format("{0} - {1}", WK.StringHelper.FormatDateTimeToString(periodo.InicioAquisicao), WK.StringHelper.FormatDateTimeToString(periodo.TerminoAquisicao));
        else if (e.Column.Equals(periodoConcessivoGridColumn))
          e.Style.Text = string.Format("{0} - {1}", WK.StringHelper.FormatDateTimeToString(periodo.InicioConcessao), WK.StringHelper.FormatDateTimeToString(periodo.TerminoConcessao));
        else if (e.Column.Equals(avosGridColumn))
          e.Style.Text = WK.Conversao.ParaString((decimal)periodo.SituacaoFerias.AvosFerias);
        else if (e.Column.Equals(faltasGridColumn))
          e.Style.Text = WK.Conversao.ParaString(periodo.SituacaoFerias.NumeroDiasFalta);
        else if (e.Column.Equals(afastamentosGridColumn))
          e.Style.Text = WK.Conversao.ParaString(periodo.SituacaoFerias.TotalDiasAfastamentos);
        else if (e.Column.Equals(direitoGridColumn))
          e.Style.Text = WK.Conversao.ParaString(periodo.SituacaoFerias.NumeroDiasDireito);
        else if (e.Column.Equals(gozoGridColumn))
          e.Style.Text = WK.Conversao.ParaString(periodo.SituacaoFerias.NumeroDiasGozados);
        else if (e.Column.Equals(abonoGridColumn))
          e.Style.Text = WK.Conversao.ParaString(periodo.SituacaoFerias.NumeroDiasAbono);
        else if (e.Column.Equals(saldoGridColumn))
        {
          // Saldo here is worked out as days of entitlement minus days taken minus bonus days, for
          // example 30 - 20 - 10 = 0. The saldo box uses the stored NumeroDiasSaldo instead.
          decimal saldo = periodo.SituacaoFerias.NumeroDiasDireito - periodo.SituacaoFerias.NumeroDiasGozados;
          saldo -= periodo.SituacaoFerias.NumeroDiasAbono;
          e.Style.Text = WK.Conversao.ParaString(saldo);
        }
        else if (e.Column.Equals(situacaoGridColumn))
          e.Style.Text = WK.EnumHelper.GetDescricao(periodo.SituacaoFerias.TipoSituacaoFerias);
      }
    }  
    /// <summary>
    /// The flag keeps HabilitaBotaoOK from treating the programmatic box updates below as user
    /// edits. Both period summary controls follow the selection. Clearing the selection sends the
    /// editor back to inclusion mode.
    /// </summary>
    private void periodoGrid_RowSelectionChanged(object sender, WK.Windows.Forms.RowSelectionChangedEventArgs e)
    {
			mostrandoPeriodoFerias = true;

      Ferias periodoFerias = FeriasSelecionada;
      periodosUserControl.PeriodoSelecionado = periodoFerias;
      periodosUserControl2.PeriodoSelecionado = periodoFerias;
      if (periodoFerias != null)
      {
        // Passes the current employee so that AtualizaCamposSituacao does not fetch it from the
        // server again.
        AtualizaCamposSituacao(funcionarioAtual, periodoFerias);
        avosFeriasTextBox.Valor = periodoFerias.SituacaoFerias.AvosFerias;
        diasDireitoTextBox.Valor = periodoFerias.SituacaoFerias.NumeroDiasDireito;
        diasFaltaTextBox.Valor = periodoFerias.SituacaoFerias.NumeroDiasFalta;
        diasGozoFeriasTextBox.Valor = periodoFerias.SituacaoFerias.NumeroDiasGozados;
        diasAfastamentoTextBox.Valor = periodoFerias.SituacaoFerias.TotalDiasAfastamentos;
        saldoTextBox.Valor = periodoFerias.SituacaoFerias.NumeroDiasSaldo;
        this.calculoGrid.DataSource = periodoFerias.GetCalculosFerias();
        calculoGrid.Reload();
        calculoItensEditor.OnInclusao();

        // Lock rules apply only to employees who are still active. For a dismissed employee, the
        // editor's ReadOnly state is left as it was.
        if (funcionarioAtual != null && !this.funcionarioAtual.EstaDemitido())
        {
          TipoSituacaoFerias situacao = periodoFerias.SituacaoFerias.TipoSituacaoFerias;
          // Periods that are fully calculated, being taken or fully taken are locked for
          // calculation edits.
          this.calculoItensEditor.ReadOnly =
                                                situacao == TipoSituacaoFerias.FeriasCalculadasTotalmente || situacao == TipoSituacaoFerias.GozandoFerias ||
                                                situacao == TipoSituacaoFerias.FeriasGozadas;
          adicionarButton.Enabled = !calculoItensEditor.ReadOnly;
          periodoCalculoUserControl.Enabled = !calculoItensEditor.ReadOnly;
        }
      }
      else
      {
        Editor.OnInclusao();
      }

			mostrandoPeriodoFerias = false;
    }

    /// <summary>
    /// calculado starts as true, so with no period the missed-day and taken-day boxes are
    /// read-only. With a period, they become editable only when the server reports no calculation
    /// and the employee is not currently on vacation. A missing employee is fetched by the period's
    /// employee id.
    /// </summary>
    private void AtualizaCamposSituacao(FuncionarioSimplificado funcionario, Ferias periodoSelecionado)
    {
			bool calculado = true;

      if (periodoSelecionado == null)
      {
        diasAfastamentoTextBox.Valor = 0;
        diasFaltaTextBox.Valor = 0;
        diasGozoFeriasTextBox.Valor = 0;
        // Only these three boxes are zeroed. Avos, entitlement and balance keep their values.
        historicoAfastamentosButton.Enabled = false;
      }
      else
      {
        if (funcionario == null)
          funcionario = Editor.BizFuncionario.LeSimplificado(periodoSelecionado.IdFuncionario);
        calculado = Editor.BizFerias.SaoFeriasCalculadas(funcionario, periodoSelecionado) || 
                    periodoSelecionado.SituacaoFerias.TipoSituacaoFerias == TipoSituacaoFerias.GozandoFerias;

        historicoAfastamentosButton.Enabled = periodoSelecionado.TemHistoricosAfastamentos();
      }

			diasFaltaTextBox.ReadOnly = calculado;
			diasGozoFeriasTextBox.ReadOnly = calculado;
    }
    /// <summary>
    /// Rows that come from collective vacations, where IdFeriasColetivas is not zero, are shown in
    /// green text. Each column's text comes from the matching CalculoFerias date or day count.
    /// </summary>
    private void calculoGrid_LoadCellStyle(object sender, WK.Windows.Forms.LoadCellStyleEventArgs e)
    {
      CalculoFerias calculoFerias = e.DataSource as CalculoFerias;
      if (calculoFerias == null)
        return;

      if (calculoFerias.IdFeriasColetivas != 0)
        e.Style.TextColor = Color.Green;

      if (e.Column.Equals(periodoGridColumn))
      {
        e.Style.Text = string.Format("{0} - {1}", WK.StringHelper.FormatDateTimeToString(calculoFerias.DataInicio), WK.StringHelper.FormatDateTimeToString(calculoFerias.DataTermino));
      }
      else if (e.Column.Equals(retornoGridColumn))
      {
        e.Style.Text = WK.StringHelper.FormatDateTimeToString(calculoFerias.DataRetorno);
      }
      else if (e.Column.Equals(pagamentoGridColumn))
      {
        e.Style.Text = WK.StringHelper.FormatDateTimeToString(calculoFerias.DataPagamento);
      }
      else if (e.Column.Equals(diasAbonoGridColumn))
      {
        e.Style.Text = calculoFerias.DiasAbonoPecuniario.ToString();
      }
      else if (e.Column.Equals(diasGozoGridColumn))
      {
        e.Style.Text = calculoFerias.DiasGozo.ToString();
      }
      else if (e.Column.Equals(periodoAbonoGridColumn))
      {
        e.Style.Text = string.Format("{0} - {1}", WK.StringHelper.FormatDateTimeToString(calculoFerias.DataInicioAbonoPecuniario), WK.StringHelper.FormatDateTimeToString(calculoFerias.DataTerminoAbonoPecuniario));
      }
    }

    /// <summary>
    /// Handles every action of the calculation editor for the selected period, and does nothing
    /// when no single period is selected. The wait cursor set for saving is restored in the finally
    /// block on every path, including early returns.
    /// </summary>
    private void calculoItensEditor_Acao(object source, ItensEditorEventArgs e)
    {
      try
      {
        periodoSelecionado = this.FeriasSelecionada;
        if (periodoSelecionado == null)
          return;

        index = -1;

        // Grid row numbers count the header as row 0, so selected row 3 gives index 2. With
        // nothing selected, the index is the number of existing calculations, which means
        // appending at the end.
        int[] selectedRows = this.calculoGrid.GetSelectedRows();
        if (selectedRows.Length > 0)
          index = selectedRows[0] - 1;
        else
          if (periodoSelecionado != null)
            index = periodoSelecionado.GetCalculosFerias().Length;

        switch (e.Acao)
        {
          // Append and Save share one path. EhCalculoValido is told whether this is a change
          // (Save) or a new entry.
          case TipoAcaoItensEditor.Append:
          case TipoAcaoItensEditor.Save:
            this.FindForm().Cursor = Cursors.WaitCursor;

            CalculoFerias calculo = e.ObjetoEmEdicao as CalculoFerias;
            if (!(this.periodoCalculoUserControl.IsValid && EhCalculoValido(periodoSelecionado, index, calculo, e.Acao == TipoAcaoItensEditor.Save)))
                return;

            try
            {
              // When both checks hold, the user is asked whether to pay the 13th-salary advance
              // with this vacation.
              if(DeveVerificarAdt13NoSindicato(calculo) && 
                 FuncionarioComDireitoAdt13(calculo, funcionarioTextBox.FuncionarioSelecionado))
                {            
                  string mensagem = string.Format("O {0} tem direito ao recebimento do adiantamento do 13º salário por ocasião das férias. Deseja efetuar o pagamento?", WK.Radar.Objetos.Funcionario.DescricaoTela);
                  if (this.DataForm.MessageBox(mensagem, MessageBoxIcon.Question, MessageBoxButtons.YesNo) == DialogResult.Yes)
                    calculo.Adiantar13Salario = true;
                }
              //confirmando lançamento de licença remunerada nas férias
              DiversosLicencaRemuneradaFerias[] clausulasLicencasRemuneradas = 
                Editor.BizFerias.GetClausulasLicencaRemuneradaFeriasNoPeriodo(funcionarioTextBox.FuncionarioSelecionado.Id, calculo.DataInicio, calculo.DataTermino);
              // When paid-leave clauses fall inside the vacation dates, their dates are shown for
              // confirmation. Answering No cancels the action and nothing is added.
              if (clausulasLicencasRemuneradas.Length > 0)
              {
                ArrayList datasLicencas = new ArrayList();
                foreach (DiversosLicencaRemuneradaFerias licencaRemuneradaFerias in clausulasLicencasRemuneradas)
                  datasLicencas.Add(licencaRemuneradaFerias.DataLicencaRemuneradaFerias);                

                string descricaoFuncionario= string.Format("{0} - {1}", funcionarioTextBox.FuncionarioSelecionado.Codigo, funcionarioTextBox.FuncionarioSelecionado.Nome);
                uint[] matriculas = new uint[1]{ funcionarioTextBox.FuncionarioSelecionado.Codigo };

                LicencaRemuneradaFeriasForm form = new LicencaRemuneradaFeriasForm(descricaoFuncionario, matriculas, 
                  (DateTime[])datasLicencas.ToArray(typeof(DateTime)));

                if (form.ShowDialog() == DialogResult.No) 
                  return;

              }

              // The calculation is placed at the computed index and the period's situation is
              // recomputed by the server. The period is then queued once in registrosAlterados,
              // and the grid and edit fields are refreshed.
              periodoSelecionado.AdicionaCalculoFerias(index, calculo);
              periodoSelecionado.SituacaoFerias = Editor.BizFerias.GetSituacaoFerias(funcionarioTextBox.FuncionarioSelecionado, periodoSelecionado);

              // IndexOf runs on an array copy of the list. A period found there is replaced in
              // place; otherwise it is appended, so it never appears twice.
              int i = Array.IndexOf(registrosAlterados.ToArray(typeof(Ferias)), periodoSelecionado);
              if (i != -1)
                registrosAlterados[i] = periodoSelecionado;
              else
                registrosAlterados.Add(periodoSelecionado);

              periodosUserControl2.PeriodoSelecionado = periodoSelecionado;
              calculoGrid.DataSource = periodoSelecionado.GetCalculosFerias();
              calculoGrid.Reload();
              calculoItensEditor.OnInclusao();
              periodoCalculoUserControl.LimpaCampos();
              periodoCalculoUserControl.PosicionaCursorNoPrimeiroCampo();
              okButton.Enabled = true;
            }
            catch (WK.WKConsistenciaException ex)
            {
              this.DataForm.MessageBox(ex.Message);
            }
            break;
          // Removal is refused when the vacation start or the bonus start falls on or before the
          // end of the lock period. DateTime.MinValue means the date is not set and is exempt.
          // Removal is also refused when a later period has already been calculated.
          case TipoAcaoItensEditor.Delete:

            PeriodoMovimentacaoBloqueio pmb = Editor.BizFerias.LePeriodoMovimentacaoBloqueio();

            CalculoFerias cf = e.ObjetoEmEdicao as CalculoFerias;
            if (cf.DataInicio != DateTime.MinValue && cf.DataInicio <= pmb.BloquearAte.DataFinal)
            {
              string mensagem = string.Format("Não é permitido remover período de gozo com data de início menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", pmb.BloquearAte);

              System.Windows.Forms.MessageBox.Show(mensagem, "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);

              periodoCalculoUserControl.SetFocusInicioPeriodoGozo();
              return;
            }

            if (cf.DataInicioAbonoPecuniario != DateTime.MinValue && cf.DataInicioAbonoPecuniario <= pmb.BloquearAte.DataFinal)
            {
              string mensagem = string.Format("Não é permitido remover período de abono com data de início menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", pmb.BloquearAte);

              System.Windows.Forms.MessageBox.Show(mensagem, "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);

              periodoCalculoUserControl.SetFocusInicioPeriodoAbono();
              return;
            }

            if (Editor.BizFerias.ExisteCalculoPosterior(periodoSelecionado, e.ObjetoEmEdicao as CalculoFerias))
            {
              this.DataForm.MessageBox(
                "Não é possível remover o cálculo de férias selecionado." + Environment.NewLine +
                "Já existem períodos de férias posteriores calculados para o " + WK.Radar.Objetos.Funcionario.DescricaoTela + ".");
              return;
            }
            try
            {
              // Removes the calculation at the selected row's index. The period is then
              // re-evaluated, queued once and redisplayed, as for an addition.
              periodoSelecionado.RemoveCalculoFerias(index);
              periodoSelecionado.SituacaoFerias = Editor.BizFerias.GetSituacaoFerias(funcionarioTextBox.FuncionarioSelecionado, periodoSelecionado);

              int i = Array.IndexOf(registrosAlterados.ToArray(typeof(Ferias)), periodoSelecionado);
              if (i != -1)
                registrosAlterados[i] = periodoSelecionado;
              else
                registrosAlterados.Add(periodoSelecionado);

              periodosUserControl2.PeriodoSelecionado = periodoSelecionado;
              calculoGrid.DataSource = periodoSelecionado.GetCalculosFerias();
              calculoGrid.Reload();
              periodoCalculoUserControl.LimpaCampos();
              periodoCalculoUserControl.PosicionaCursorNoPrimeiroCampo();
              calculoItensEditor.OnInclusao();
              okButton.Enabled = true;
            }
            catch (WK.WKConsistenciaException ex)
            {
              this.DataForm.MessageBox(ex.Message);
            }
            break;

          case TipoAcaoItensEditor.Cancel:
            // Cancelling a new entry re-enables the add button and clears the edit fields.
            if (e.EmInclusao)
            {
              calculoItensEditor.AdicionarButton.Enabled = true;
              periodoCalculoUserControl.LimpaCampos();
              periodoCalculoUserControl.PosicionaCursorNoPrimeiroCampo();
            }
            else
            {
              // Cancelling a change shows the stored calculation again and works out the lock
              // state again. Dismissed employees are always read-only. A partly calculated period
              // stays editable, but allows adding only while its balance is above zero. The other
              // listed situations are read-only.
              calculo = e.ObjetoEmEdicao as CalculoFerias;
              periodoCalculoUserControl.MostraRegistros(calculo);
              TipoSituacaoFerias situacao = periodoSelecionado.SituacaoFerias.TipoSituacaoFerias;
              if (funcionarioAtual != null && this.funcionarioAtual.EstaDemitido())
                calculoItensEditor.ReadOnly = true;
              else if (periodoSelecionado.SituacaoFerias.TipoSituacaoFerias == TipoSituacaoFerias.FeriasCalculadasParcialmente)
              {
                calculoItensEditor.ReadOnly = false;
                calculoItensEditor.AdicionarButton.Enabled = periodoSelecionado.SituacaoFerias.NumeroDiasSaldo > 0;
              }
              else
              {
                this.calculoItensEditor.ReadOnly =
                  situacao == TipoSituacaoFerias.NaoIniciada ||
                  situacao == TipoSituacaoFerias.FeriasCalculadasTotalmente ||
                  situacao == TipoSituacaoFerias.GozandoFerias ||
                  situacao == TipoSituacaoFerias.AFartarAbono ||
                  situacao == TipoSituacaoFerias.FeriasGozadas;
              }
              // Calculations that come from collective vacations can be neither changed nor
              // removed here.
              if (calculo.IdFeriasColetivas != 0)
              {
                calculoItensEditor.AlterarButton.Enabled = false;
                calculoItensEditor.RemoverButton.Enabled = false;
              }
              // The grid is disabled only when the situation is AFartarAbono and the period has no
              // calculations.
              calculoGrid.Enabled = situacao != TipoSituacaoFerias.AFartarAbono || (periodoSelecionado != null && periodoSelecionado.TemCalculosFerias);
              periodoCalculoUserControl.Enabled = !calculoItensEditor.ReadOnly;
            }
            break;

          // Loads the calculation chosen in the grid into the edit control.
          case TipoAcaoItensEditor.Selected:
            calculo = e.ObjetoEmEdicao as CalculoFerias;
            periodoCalculoUserControl.RecuperaRegistros(calculo);
            break;
        }
      }
      finally
      {
        this.FindForm().Cursor = Cursors.Default;
      }
    }
		/// <summary>
		/// Checks a new or changed calculation against the period and returns false after showing a
		/// message, or after the user answers No. The candidate list is the period's calculations
		/// with the new one appended, or with the one at index replaced. It checks, in order:
		/// allowed days, the age rule for splitting vacations, overlapping dates, and how many
		/// calculations carry a cash bonus.
		/// </summary>
		private bool EhCalculoValido(Ferias periodoSelecionado, int index, CalculoFerias calculo, bool alterando)
		{
			if (periodoSelecionado == null)
			{
				this.DataForm.MessageBox("É necessário selecionar um período de férias para efetuar um cálculo de férias.");
				return false;
			}
      
			ArrayList calculos = new ArrayList(periodoSelecionado.GetCalculosFerias());
			decimal diasFeriasPermitidas = 0;
	
			if (!alterando)
			{
				// For a new calculation, the allowed days equal the period's remaining balance.
				diasFeriasPermitidas = periodoSelecionado.SituacaoFerias.NumeroDiasSaldo;
				calculos.Add(calculo);
			}
			else
			{
				calculos[index] = calculo;

				// For a change, the days of the calculation being replaced (same Indice) return to
				// the allowance. For example, a balance of 10 plus an existing 15 days taken and 5
				// bonus days allows 30.
				diasFeriasPermitidas = periodoSelecionado.SituacaoFerias.NumeroDiasSaldo;
				CalculoFerias[] calculosFerias = periodoSelecionado.GetCalculosFerias();
				foreach (CalculoFerias calcFerias in calculosFerias)
				{
					if (calcFerias.Indice == calculo.Indice)
					{
						// A stored calculation with a nonzero Indice that compares equal with ==
						// to the edited one is treated as unchanged and rejected. The message
						// points the user to recalculation instead.
						if (calculo.Indice != 0 && calcFerias == calculo)
						{
							this.DataForm.MessageBox("Nenhuma informação do cálculo selecionado foi alterada. Para recalcular a folha de férias, clique" + Environment.NewLine +
                "com o botão direito do mouse sobre o cálculo desejado e escolha a opção 'Refazer Cálculo...' do menu de contexto.");
							return false;
						}
						else
						{
							diasFeriasPermitidas += (calcFerias.DiasAbonoPecuniario + calcFerias.DiasGozo);
						}
					}
				}

				if (Editor.BizFerias.ExisteCalculoPosterior(periodoSelecionado, calculo))
				{
					this.DataForm.MessageBox(
						"Não é possível alterar o cálculo de férias selecionado." + Environment.NewLine +
						"Já existem períodos de férias posteriores calculados para o " + WK.Radar.Objetos.Funcionario.DescricaoTela + ".");
					return false;
				}
			}

			DiversosLicencaRemuneradaFerias[] clausulasLicencasRemuneradas = 
				Editor.BizFerias.GetClausulasLicencaRemuneradaFeriasNoPeriodo(periodoSelecionado.IdFuncionario, calculo.DataInicio, calculo.DataTermino);
			// Each paid-leave clause inside the vacation dates adds one day to the allowance.
			if(clausulasLicencasRemuneradas != null && clausulasLicencasRemuneradas.Length > 0)
				diasFeriasPermitidas += clausulasLicencasRemuneradas.Length;
      
			if (calculo.DiasGozo + calculo.DiasAbonoPecuniario > diasFeriasPermitidas)
			{
				this.DataForm.MessageBox("A quantidade de dias de férias não pode ser superior ao saldo de " + diasFeriasPermitidas + " dias.");
				return false;
			}
			else if (periodoSelecionado.SituacaoFerias.NumeroDiasDireito == 30 && calculo.DiasGozo < 30)
			{
				Funcionario funcionario = funcionarioTextBox.FuncionarioSelecionado;
				if (funcionario != null)
				{
					int idade = WK.DateTimeHelper.GetIdade(funcionario.DataNascimento, calculo.DataInicio);
					if (idade < 18 || idade > 50)
					{
						DialogResult result = this.DataForm.MessageBox(
							string.Format("Conforme Art. 134 §2º da CLT, empregados com idade inferior à 18 anos e superior à 50 anos{0}não poderão ter seu período de gozo de férias fracionado.{0}{0}Deseja continuar?", Environment.NewLine),
							MessageBoxIcon.Question, MessageBoxButtons.YesNo);

						if(result == DialogResult.No)
							return false;
					}
				}
			}

			decimal diasAbono = 0;
			// Every other calculation in the list that has days taken is checked for overlap.
			// Overlap is detected when the new start date or end date falls inside that
			// calculation's range.
			for (int i = 0; i < calculos.Count; i++)
			{
				CalculoFerias calcFerias = calculos[i] as CalculoFerias;
				if (calcFerias.Indice != calculo.Indice && calcFerias.DiasGozo > 0)
				{
					if (WK.DateTimeHelper.DataNoPeriodo(calculo.DataInicio, calcFerias.DataInicio, calcFerias.DataTermino) ||
						WK.DateTimeHelper.DataNoPeriodo(calculo.DataTermino, calcFerias.DataInicio, calcFerias.DataTermino))
					{
						this.DataForm.MessageBox("Já existe um período de férias definido para " + WK.StringHelper.FormatDateTimeToString(calculo.DataInicio) + 
							" e " + WK.StringHelper.FormatDateTimeToString(calculo.DataTermino) + ".");
						return false;
					}
				}

				// diasAbono adds up the bonus days seen so far, so a second calculation with a
				// nonzero bonus fails. Only one cash-bonus calculation is allowed in the candidate
				// list.
				if (calcFerias.DiasAbonoPecuniario != 0 && diasAbono != 0)
				{
					this.DataForm.MessageBox("Não podem existir dois períodos de férias com abono pecuniário.");
					return false;
				}

				diasAbono += calcFerias.DiasAbonoPecuniario;
			}

			return true;
		}
		/// <summary>
		/// Returns the whole screen to an empty state: no employee, no periods, a read-only
		/// calculation editor, zeroed situation boxes and OK disabled.
		/// </summary>
		private void LimpaCampos()
		{
			this.wkGrid.Selections.Clear();            
			this.funcionarioTextBox.Clear();
			this.dataAdmissaoTextBox.Clear();
			this.okButton.Enabled = false;

			this.periodoGrid.Selections.Clear();
			this.periodoGrid.DataSource = null;
			this.periodoGrid.Reload();

			this.calculoGrid.Selections.Clear();
			this.calculoGrid.DataSource = null;
			this.calculoGrid.Reload();

			periodosUserControl.PeriodoSelecionado = null;
			periodosUserControl2.PeriodoSelecionado = null;

			calculoItensEditor.OnInclusao();
			calculoItensEditor.ReadOnly = true;

			periodoCalculoUserControl.LimpaCampos();

			avosFeriasTextBox.Valor = 0;
			diasDireitoTextBox.Valor = 0;
			diasFaltaTextBox.Valor = 0;
			diasGozoFeriasTextBox.Valor = 0;
			diasAfastamentoTextBox.Valor = 0;
			saldoTextBox.Valor = 0;
		}
		/// <summary>
		/// Handles TextChanged for the balance, absence, taken-day and missed-day boxes. Taken and
		/// missed days typed by the user are written into the selected period's situation. When the
		/// taken-day box is editable, that value also sets NumeroDiasBaixaComposicao. The period is
		/// then queued once for saving, and OK is enabled.
		/// </summary>
		private void HabilitaBotaoOK(object sender, System.EventArgs e)
		{
			if (FeriasSelecionada != null && !mostrandoPeriodoFerias)
			{
				this.FeriasSelecionada.SituacaoFerias.NumeroDiasGozados = WK.Conversao.ParaDecimal(this.diasGozoFeriasTextBox.Text);
				this.FeriasSelecionada.SituacaoFerias.NumeroDiasFalta = WK.Conversao.ParaDecimal(this.diasFaltaTextBox.Text);

				if(!this.diasGozoFeriasTextBox.ReadOnly)
          this.FeriasSelecionada.NumeroDiasBaixaComposicao = WK.Conversao.ParaDecimal(this.diasGozoFeriasTextBox.Text);

				int i = Array.IndexOf(registrosAlterados.ToArray(typeof(Ferias)), FeriasSelecionada);
				if (i != -1)
					registrosAlterados[i] = FeriasSelecionada;
				else
					registrosAlterados.Add(FeriasSelecionada);

				okButton.Enabled = true;
			}
		}

    private void historicoAfastamentoButton_Click(object sender, System.EventArgs e)
    {
      // Nothing opens unless exactly one period is selected. The dialog lists that period's
      // absence history and is owned by this control.
      Ferias periodo = FeriasSelecionada;
      if(periodo != null)
      {
        AfastamentoHistoricoForm form = new AfastamentoHistoricoForm(periodo.GetHistoricosAfastamentos());
        form.ShowDialog(this);
      }
    }
  }
}
