/*
 * Hosts the screen that defines payroll calculations for the open company. A competence tree on
 * the left filters the grid of calculations, and the panel below edits either a new calculation or
 * the selected one through a single DefinirCalculoRegistroEditor. The editor raises events that
 * this control answers: OnMostraRegistros copies a record into the fields, OnRecuperaRegistros
 * copies the fields back and fills derived values, and the save and delete events refresh the tree
 * and the grid. OK saves only after the FormValidator's eleven validators pass. In multi-company
 * mode the chosen companies travel with the save and the delete, and any occurrences that come
 * back are listed. Load and Dispose stamp entry and exit data on the parent RadarDataForm.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WK;
using WK.Radar;
using WK.Radar.Folha;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Configurations;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Objetos.Comparers;
using WK.Radar.Folha.Windows;
using RadarLog = WK.Radar.Integracao.Radar.RadarLog;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

namespace FPCalc
{
	/// <summary>
	/// Supplies the base CalculoUserControl with its grid, editor, action label and buttons through
	/// the overrides further down, and adds the calculation-specific validation and defaulting
	/// rules.
	/// </summary>
	public class DefinirCalculoUserControl : CalculoUserControl
	{
        /// <summary>
        /// Holds every validator built in InitializeComponent; okDefinirCalculoButton_Click saves
        /// only while its IsValid holds.
        /// </summary>
        private FormValidator formValidatorDefinirCalculo;
        /// <summary>
        /// Maps controls to Calculo properties by name. Mostra fills controls from records, and
        /// Recupera writes back only the controls flagged Gravar, so codigoTextBox and the labels
        /// (Ler only) are displayed but never stored.
        /// </summary>
        private FormDataBinder formDataBinderDefinirCalculo;
        /// <summary>
        /// The one editor instance shared by the grid, the Editor override and every handler below;
        /// it is created before anything subscribes to its events.
        /// </summary>
        private DefinirCalculoRegistroEditor editor;
        private CompetenciaTreeView competenciasDefinirCalculoTreeView;
        private CompareValidator tipoFolhaCompareValidator;
        private WKSplitter splitterVertical;
        private CalculoGrid definirCalculoGrid;
		private WKSplitter splitterHorizontal;
        private WKTabControl definirCalculoTabControl;
        private TabPage definirCalculoTabPage;
        private CompetenciaTextBox competenciaDefinirCalculoTextBox;
        private Label labelMotivo;
        private TipoFolhaComboBox tipoFolhaDefinirCalculoComboBox;
        private Label labelA;
        private DataTextBox periodoPontoFinalDefinirCalculoTextBox;
        private DataTextBox periodoPontoInicialDefinirCalculoTextBox;
        private Label referenciaLabel;
        private Label codigoLabel;
        private Label competenciaDefinirCalculoLabel;
        private Label labelTipoFolhaDefinirCalculo;
        private Label labelPeriodoPontoDefinirCalculo;
        private Label labelPeriodoFolhaDefinirCalculo;
        private DataTextBox periodoFolhaInicialDefinirCalculoTextBox;
        private Label labelB;
        private DataTextBox periodoFolhaFinalDefinirCalculoTextBox;
        private Label labelPagamentoDefinirCalculo;
        private DataTextBox pagamentoDefinirCalculoTextBox;
        private Label acaoLabel;
        private Button okDefinirCalculoButton;
        private Panel panelDefinirCalculo;
        private Button cancelarDefinirCalculoButton;
		private CustomValidator competenciaCustomValidator;
        private CustomValidator dataInicioPontoCustomValidator;
        private CustomValidator dataFimPontoCustomValidator;
        private CustomValidator dataInicioFolhaCustomValidator;
        private CustomValidator dataFimFolhaCustomValidator;
        private CustomValidator dataPagamentoCustomValidator;
        private Label labelPagamentoDescricao;
        private CalculoTextBox referenciaTextBox;
        private Label labelReferenciaDescricao;
        private TabPage selecaoEmpresasTabPage;
        private SelecaoFuncionariosControl selecaoFuncionariosControl;
        private IContainer components = null;
        private CustomValidator empresasSelecionadasCustomValidator;
        private MascaraTextBox codigoTextBox;
        /// <summary>
        /// Lazily resolved cache of the parent form; see the RadarDataForm property.
        /// </summary>
        private RadarDataForm radarDataForm = null;
        private TipoMotivoComplementarComboBox tipoMotivoComplementarComboBox;
        private CompareValidator tipoMotivoComplemCompareValidator;
        private CustomValidator periodosCompetenciaCustomValidator;
        private CustomValidator folhaComplementarCustomValidator;

        /// <summary>
        /// Wires the editor events before the grid's first Reload, so records the grid loads are
        /// already handled by this control's handlers.
        /// </summary>
        public DefinirCalculoUserControl()
		{
            editor = new DefinirCalculoRegistroEditor();
			InitializeComponent();
            Editor.RegistrosGravados += OnRegistrosGravados;
            Editor.MostraRegistros += OnMostraRegistros;
            Editor.RecuperaRegistros += OnRecuperaRegistros;
            Editor.ExcluiRegistros += OnExcluiRegistros;
            Editor.RegistrosExcluidos += OnRegistrosExcluidos;

            // A static event: Dispose removes this handler again so the application-wide instance
            // does not keep this control alive.
            RadarInstance.InicializouEmpresa += this.OnInicializouEmpresa;
            this.definirCalculoGrid.Editor = editor;
            this.definirCalculoGrid.Reload();

            // Restricts the reference lookup to finalized Mensal calculations, the only kind a
            // Complementar calculation may point to.
            CalculoFiltro filtro = new CalculoFiltro();
            filtro.TipoFolha = TipoFolha.Mensal;
            filtro.TipoSituacaoCalculo = TipoSituacaoCalculo.Finalizado;
            this.referenciaTextBox.Filtro = filtro;


            // CriaTree reads the movement period through editor.BizEmpresaAtual, so it runs only
            // when a company is already open; otherwise OnInicializouEmpresa builds the tree
            // later.
            if (RadarInstance.TemEmpresaAberta)
                CriaTree();
            // Company selection stays off until the user switches on multi-company mode (see
            // selecaoFuncionariosControl_OnChangeMultiEmpresas).
            this.selecaoFuncionariosControl.DesabilitarSelecao();
       
            this.formValidatorDefinirCalculo.Modulo = WK.Radar.Modulo.Calculo;

            // Puts the editor in insertion mode, so the panel starts ready for a new definition.
            Editor.OnInclusao();
		}

        /// <summary>
        /// Creates and lays out the controls and registers the validators on the FormValidator in
        /// the listed order. It binds each field to a Calculo property. The motive combo and its
        /// compare validator start disabled; HabilitaControles turns them on only for Complementar.
        /// empresasSelecionadasCustomValidator is attached to the selection tab page rather than to
        /// an input box.
        /// </summary>
        private void InitializeComponent()
        {
            this.formValidatorDefinirCalculo = new WK.Windows.Forms.Validators.FormValidator();
            this.folhaComplementarCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.referenciaTextBox = new WK.Radar.Folha.Windows.CalculoTextBox();
            this.labelReferenciaDescricao = new System.Windows.Forms.Label();
            this.competenciaCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.competenciaDefinirCalculoTextBox = new WK.Radar.Folha.Windows.CompetenciaTextBox();
            this.tipoFolhaCompareValidator = new WK.Windows.Forms.Validators.CompareValidator();
            this.tipoFolhaDefinirCalculoComboBox = new WK.Radar.Folha.Windows.TipoFolhaComboBox();
            this.tipoMotivoComplemCompareValidator = new WK.Windows.Forms.Validators.CompareValidator();
            this.tipoMotivoComplementarComboBox = new WK.Radar.Folha.Windows.TipoMotivoComplementarComboBox();
            this.dataInicioPontoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.periodoPontoInicialDefinirCalculoTextBox = new WK.Windows.Forms.DataTextBox();
            this.dataFimPontoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.periodoPontoFinalDefinirCalculoTextBox = new WK.Windows.Forms.DataTextBox();
            this.dataInicioFolhaCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.periodoFolhaInicialDefinirCalculoTextBox = new WK.Windows.Forms.DataTextBox();
            this.dataFimFolhaCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.periodoFolhaFinalDefinirCalculoTextBox = new WK.Windows.Forms.DataTextBox();
            this.dataPagamentoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.pagamentoDefinirCalculoTextBox = new WK.Windows.Forms.DataTextBox();
            this.labelPagamentoDescricao = new System.Windows.Forms.Label();
            this.empresasSelecionadasCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.selecaoEmpresasTabPage = new System.Windows.Forms.TabPage();
            this.selecaoFuncionariosControl = new WK.Radar.Windows.SelecaoFuncionariosControl();
            this.formDataBinderDefinirCalculo = new WK.Windows.Forms.FormDataBinder();
            this.competenciasDefinirCalculoTreeView = new WK.Radar.Folha.Windows.CompetenciaTreeView();
            this.splitterVertical = new WK.Windows.Forms.WKSplitter();
            this.definirCalculoGrid = new FPCalc.CalculoGrid();
            this.splitterHorizontal = new WK.Windows.Forms.WKSplitter();
            this.definirCalculoTabControl = new WK.Windows.Forms.WKTabControl();
            this.definirCalculoTabPage = new System.Windows.Forms.TabPage();
            this.labelMotivo = new System.Windows.Forms.Label();
            this.referenciaLabel = new System.Windows.Forms.Label();
            this.codigoTextBox = new WK.Radar.Windows.MascaraTextBox();
            this.codigoLabel = new System.Windows.Forms.Label();
            this.labelA = new System.Windows.Forms.Label();
            this.competenciaDefinirCalculoLabel = new System.Windows.Forms.Label();
            this.labelTipoFolhaDefinirCalculo = new System.Windows.Forms.Label();
            this.labelPeriodoPontoDefinirCalculo = new System.Windows.Forms.Label();
            this.labelPeriodoFolhaDefinirCalculo = new System.Windows.Forms.Label();
            this.labelB = new System.Windows.Forms.Label();
            this.labelPagamentoDefinirCalculo = new System.Windows.Forms.Label();
            this.acaoLabel = new System.Windows.Forms.Label();
            this.okDefinirCalculoButton = new System.Windows.Forms.Button();
            this.cancelarDefinirCalculoButton = new System.Windows.Forms.Button();
            this.panelDefinirCalculo = new System.Windows.Forms.Panel();
            this.periodosCompetenciaCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.selecaoEmpresasTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selecaoFuncionariosControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.definirCalculoGrid)).BeginInit();
            this.definirCalculoTabControl.SuspendLayout();
            this.definirCalculoTabPage.SuspendLayout();
            this.panelDefinirCalculo.SuspendLayout();
            this.SuspendLayout();
            // 
            // formValidatorDefinirCalculo
            // 
            this.formValidatorDefinirCalculo.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.folhaComplementarCustomValidator,
            this.competenciaCustomValidator,
            this.tipoFolhaCompareValidator,
            this.tipoMotivoComplemCompareValidator,
            this.dataInicioPontoCustomValidator,
            this.dataFimPontoCustomValidator,
            this.dataInicioFolhaCustomValidator,
            this.dataFimFolhaCustomValidator,
            this.dataPagamentoCustomValidator,
            this.empresasSelecionadasCustomValidator,
            this.periodosCompetenciaCustomValidator});
            // 
            // folhaComplementarCustomValidator
            // 
            this.folhaComplementarCustomValidator.ControlToValidate = this.referenciaTextBox;
            this.folhaComplementarCustomValidator.CustomMessage = false;
            this.folhaComplementarCustomValidator.Enabled = true;
            this.folhaComplementarCustomValidator.ErrorMessage = "Não existe cálculo mensal para esta competência";
            this.folhaComplementarCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.folhaComplementarCustomValidator_CustomValidation);
            // 
            // formDataBinderDefinirCalculo
            // 
            this.formDataBinderDefinirCalculo.SetBindActions(this.referenciaTextBox, WK.Windows.Forms.DataBindActions.Ler | WK.Windows.Forms.DataBindActions.Gravar);
            this.formDataBinderDefinirCalculo.SetBindFormat(this.referenciaTextBox, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinderDefinirCalculo.SetBindProperty(this.referenciaTextBox, "IdCalculoRef");
            this.referenciaTextBox.DescricaoLabel = this.labelReferenciaDescricao;
            this.referenciaTextBox.GeneroMasculino = true;
            this.referenciaTextBox.Location = new System.Drawing.Point(96, 167);
            this.referenciaTextBox.Name = "referenciaTextBox";
            this.referenciaTextBox.ObjetosSelecionados = null;
            this.referenciaTextBox.Size = new System.Drawing.Size(82, 20);
            this.referenciaTextBox.TabIndex = 8;
            // 
            // labelReferenciaDescricao
            // 
            this.formDataBinderDefinirCalculo.SetBindActions(this.labelReferenciaDescricao, WK.Windows.Forms.DataBindActions.Ler);
            this.formDataBinderDefinirCalculo.SetBindFormat(this.labelReferenciaDescricao, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinderDefinirCalculo.SetBindProperty(this.labelReferenciaDescricao, null);
            this.labelReferenciaDescricao.Location = new System.Drawing.Point(184, 174);
            this.labelReferenciaDescricao.Name = "labelReferenciaDescricao";
            this.labelReferenciaDescricao.Size = new System.Drawing.Size(209, 20);
            this.labelReferenciaDescricao.TabIndex = 21;
            // 
            // competenciaCustomValidator
            // 
            this.competenciaCustomValidator.ControlToValidate = this.competenciaDefinirCalculoTextBox;
            this.competenciaCustomValidator.CustomMessage = false;
            this.competenciaCustomValidator.Enabled = true;
            this.competenciaCustomValidator.ErrorMessage = "";
            this.competenciaCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.competenciaCustomValidator_CustomValidation);
            // 
            // competenciaDefinirCalculoTextBox
            // 
            this.formDataBinderDefinirCalculo.SetBindActions(this.competenciaDefinirCalculoTextBox, WK.Windows.Forms.DataBindActions.Ler | WK.Windows.Forms.DataBindActions.Gravar);
            this.formDataBinderDefinirCalculo.SetBindFormat(this.competenciaDefinirCalculoTextBox, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinderDefinirCalculo.SetBindProperty(this.competenciaDefinirCalculoTextBox, "CompetenciaCalculo");
            this.competenciaDefinirCalculoTextBox.Location = new System.Drawing.Point(96, 35);
            this.competenciaDefinirCalculoTextBox.Name = "competenciaDefinirCalculoTextBox";
            this.competenciaDefinirCalculoTextBox.Size = new System.Drawing.Size(72, 20);
            this.competenciaDefinirCalculoTextBox.TabIndex = 1;
            this.competenciaDefinirCalculoTextBox.Text = "00/0000";
            // 
            // tipoFolhaCompareValidator
            // 
            this.tipoFolhaCompareValidator.ControlToValidate = this.tipoFolhaDefinirCalculoComboBox;
            this.tipoFolhaCompareValidator.CustomMessage = false;
            this.tipoFolhaCompareValidator.Enabled = true;
            this.tipoFolhaCompareValidator.ErrorMessage = "Tipo de Folha deve ser informado.";
            this.tipoFolhaCompareValidator.ValorComparacao = "(Nenhum)";
            // 
            // tipoFolhaDefinirCalculoComboBox
            // 
            this.formDataBinderDefinirCalculo.SetBindActions(this.tipoFolhaDefinirCalculoComboBox, WK.Windows.Forms.DataBindActions.Ler | WK.Windows.Forms.DataBindActions.Gravar);
            this.formDataBinderDefinirCalculo.SetBindFormat(this.tipoFolhaDefinirCalculoComboBox, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinderDefinirCalculo.SetBindProperty(this.tipoFolhaDefinirCalculoComboBox, "TipoFolha");
            this.tipoFolhaDefinirCalculoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoFolhaDefinirCalculoComboBox.ExibirApenasDefiniveis = false;
            this.tipoFolhaDefinirCalculoComboBox.Filtro = new string[] {
        "Férias",
        "Rescisão"};
            this.tipoFolhaDefinirCalculoComboBox.Location = new System.Drawing.Point(96, 61);
            this.tipoFolhaDefinirCalculoComboBox.MaxDropDownItems = 14;
            this.tipoFolhaDefinirCalculoComboBox.Name = "tipoFolhaDefinirCalculoComboBox";
            this.tipoFolhaDefinirCalculoComboBox.Size = new System.Drawing.Size(194, 21);
            this.tipoFolhaDefinirCalculoComboBox.TabIndex = 2;
            this.tipoFolhaDefinirCalculoComboBox.SelectedIndexChanged += new System.EventHandler(this.tipoFolhaDefinirCalculoComboBox_SelectedIndexChanged);
            this.tipoFolhaDefinirCalculoComboBox.Leave += new System.EventHandler(this.tipoFolhaDefinirCalculoComboBox_Leave);
            // 
            // tipoMotivoComplemCompareValidator
            // 
            this.tipoMotivoComplemCompareValidator.ControlToValidate = this.tipoMotivoComplementarComboBox;
            this.tipoMotivoComplemCompareValidator.CustomMessage = false;
            this.tipoMotivoComplemCompareValidator.Enabled = false;
            this.tipoMotivoComplemCompareValidator.ErrorMessage = "O motivo referente ao tipo de folha complementar deve ser informado.";
            this.tipoMotivoComplemCompareValidator.ValorComparacao = "(Nenhum)";
            // 
            // tipoMotivoComplementarComboBox
            // 
            this.formDataBinderDefinirCalculo.SetBindActions(this.tipoMotivoComplementarComboBox, WK.Windows.Forms.DataBindActions.Ler | WK.Windows.Forms.DataBindActions.Gravar);
            this.formDataBinderDefinirCalculo.SetBindFormat(this.tipoMotivoComplementarComboBox, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinderDefinirCalculo.SetBindProperty(this.tipoMotivoComplementarComboBox, "TipoMotivoComplementar");
            this.tipoMotivoComplementarComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoMotivoComplementarComboBox.Enabled = false;
            this.tipoMotivoComplementarComboBox.Filtro = new string[0];
            this.tipoMotivoComplementarComboBox.Location = new System.Drawing.Point(96, 88);
            this.tipoMotivoComplementarComboBox.MaxDropDownItems = 10;
            this.tipoMotivoComplementarComboBox.Name = "tipoMotivoComplementarComboBox";
            this.tipoMotivoComplementarComboBox.Size = new System.Drawing.Size(194, 21);
            this.tipoMotivoComplementarComboBox.TabIndex = 3;
            // 
            // dataInicioPontoCustomValidator
            // 
            this.dataInicioPontoCustomValidator.ControlToValidate = this.periodoPontoInicialDefinirCalculoTextBox;
            this.dataInicioPontoCustomValidator.CustomMessage = false;
            this.dataInicioPontoCustomValidator.Enabled = true;
            this.dataInicioPontoCustomValidator.ErrorMessage = "Data inicial do ponto inválida.";
            this.dataInicioPontoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.dataInicioPontoCustomValidator_CustomValidation);
            // 
            // periodoPontoInicialDefinirCalculoTextBox
            // 
            this.formDataBinderDefinirCalculo.SetBindActions(this.periodoPontoInicialDefinirCalculoTextBox, WK.Windows.Forms.DataBindActions.Ler | WK.Windows.Forms.DataBindActions.Gravar);
            this.formDataBinderDefinirCalculo.SetBindFormat(this.periodoPontoInicialDefinirCalculoTextBox, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinderDefinirCalculo.SetBindProperty(this.periodoPontoInicialDefinirCalculoTextBox, "InicioPonto");
            this.periodoPontoInicialDefinirCalculoTextBox.Location = new System.Drawing.Point(96, 115);
            this.periodoPontoInicialDefinirCalculoTextBox.Name = "periodoPontoInicialDefinirCalculoTextBox";
            this.periodoPontoInicialDefinirCalculoTextBox.Size = new System.Drawing.Size(82, 20);
            this.periodoPontoInicialDefinirCalculoTextBox.TabIndex = 4;
            this.periodoPontoInicialDefinirCalculoTextBox.Text = "00/00/0000";
            this.periodoPontoInicialDefinirCalculoTextBox.Leave += new System.EventHandler(this.periodoPontoInicialDefinirCalculoTextBox_Leave);
            // 
            // dataFimPontoCustomValidator
            // 
            this.dataFimPontoCustomValidator.ControlToValidate = this.periodoPontoFinalDefinirCalculoTextBox;
            this.dataFimPontoCustomValidator.CustomMessage = false;
            this.dataFimPontoCustomValidator.Enabled = true;
            this.dataFimPontoCustomValidator.ErrorMessage = "Data final do ponto inválida.";
            this.dataFimPontoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.dataFimPontoCustomValidator_CustomValidation);
            // 
            // periodoPontoFinalDefinirCalculoTextBox
            // 
            this.formDataBinderDefinirCalculo.SetBindActions(this.periodoPontoFinalDefinirCalculoTextBox, WK.Windows.Forms.DataBindActions.Ler | WK.Windows.Forms.DataBindActions.Gravar);
            this.formDataBinderDefinirCalculo.SetBindFormat(this.periodoPontoFinalDefinirCalculoTextBox, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinderDefinirCalculo.SetBindProperty(this.periodoPontoFinalDefinirCalculoTextBox, "FinalPonto");
            this.periodoPontoFinalDefinirCalculoTextBox.Location = new System.Drawing.Point(208, 115);
            this.periodoPontoFinalDefinirCalculoTextBox.Name = "periodoPontoFinalDefinirCalculoTextBox";
            this.periodoPontoFinalDefinirCalculoTextBox.Size = new System.Drawing.Size(82, 20);
            this.periodoPontoFinalDefinirCalculoTextBox.TabIndex = 5;
            this.periodoPontoFinalDefinirCalculoTextBox.Text = "00/00/0000";
            // 
            // dataInicioFolhaCustomValidator
            // 
            this.dataInicioFolhaCustomValidator.ControlToValidate = this.periodoFolhaInicialDefinirCalculoTextBox;
            this.dataInicioFolhaCustomValidator.CustomMessage = false;
            this.dataInicioFolhaCustomValidator.Enabled = true;
            this.dataInicioFolhaCustomValidator.ErrorMessage = "Data inicial da folha inválida.";
            this.dataInicioFolhaCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.dataInicioFolhaCustomValidator_CustomValidation);
            // 
            // periodoFolhaInicialDefinirCalculoTextBox
            // 
            this.formDataBinderDefinirCalculo.SetBindActions(this.periodoFolhaInicialDefinirCalculoTextBox, WK.Windows.Forms.DataBindActions.Ler | WK.Windows.Forms.DataBindActions.Gravar);
            this.formDataBinderDefinirCalculo.SetBindFormat(this.periodoFolhaInicialDefinirCalculoTextBox, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinderDefinirCalculo.SetBindProperty(this.periodoFolhaInicialDefinirCalculoTextBox, "InicioFolha");
            this.periodoFolhaInicialDefinirCalculoTextBox.Location = new System.Drawing.Point(96, 141);
            this.periodoFolhaInicialDefinirCalculoTextBox.Name = "periodoFolhaInicialDefinirCalculoTextBox";
            this.periodoFolhaInicialDefinirCalculoTextBox.Size = new System.Drawing.Size(82, 20);
            this.periodoFolhaInicialDefinirCalculoTextBox.TabIndex = 6;
            this.periodoFolhaInicialDefinirCalculoTextBox.Text = "00/00/0000";
            this.periodoFolhaInicialDefinirCalculoTextBox.Leave += new System.EventHandler(this.periodoFolhaInicialDefinirCalculoTextBox_Leave);
            // 
            // dataFimFolhaCustomValidator
            // 
            this.dataFimFolhaCustomValidator.ControlToValidate = this.periodoFolhaFinalDefinirCalculoTextBox;
            this.dataFimFolhaCustomValidator.CustomMessage = false;
            this.dataFimFolhaCustomValidator.Enabled = true;
            this.dataFimFolhaCustomValidator.ErrorMessage = "Data final da folha inválida.";
            this.dataFimFolhaCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.dataFimFolhaCustomValidator_CustomValidation);
            // 
            // periodoFolhaFinalDefinirCalculoTextBox
            // 
            this.formDataBinderDefinirCalculo.SetBindActions(this.periodoFolhaFinalDefinirCalculoTextBox, WK.Windows.Forms.DataBindActions.Ler | WK.Windows.Forms.DataBindActions.Gravar);
            this.formDataBinderDefinirCalculo.SetBindFormat(this.periodoFolhaFinalDefinirCalculoTextBox, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinderDefinirCalculo.SetBindProperty(this.periodoFolhaFinalDefinirCalculoTextBox, "FinalFolha");
            this.periodoFolhaFinalDefinirCalculoTextBox.Location = new System.Drawing.Point(208, 141);
            this.periodoFolhaFinalDefinirCalculoTextBox.Name = "periodoFolhaFinalDefinirCalculoTextBox";
            this.periodoFolhaFinalDefinirCalculoTextBox.Size = new System.Drawing.Size(82, 20);
            this.periodoFolhaFinalDefinirCalculoTextBox.TabIndex = 7;
            this.periodoFolhaFinalDefinirCalculoTextBox.Text = "00/00/0000";
            // 
            // dataPagamentoCustomValidator
            // 
            this.dataPagamentoCustomValidator.ControlToValidate = this.pagamentoDefinirCalculoTextBox;
            this.dataPagamentoCustomValidator.CustomMessage = false;
            this.dataPagamentoCustomValidator.Enabled = true;
            this.dataPagamentoCustomValidator.ErrorMessage = "Data de pagamento  inválida.";
            this.dataPagamentoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.dataPagamentoCustomValidator_CustomValidation);
            // 
            // pagamentoDefinirCalculoTextBox
            // 
            this.formDataBinderDefinirCalculo.SetBindActions(this.pagamentoDefinirCalculoTextBox, WK.Windows.Forms.DataBindActions.Ler | WK.Windows.Forms.DataBindActions.Gravar);
            this.formDataBinderDefinirCalculo.SetBindFormat(this.pagamentoDefinirCalculoTextBox, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinderDefinirCalculo.SetBindProperty(this.pagamentoDefinirCalculoTextBox, "Pagamento");
            this.pagamentoDefinirCalculoTextBox.DescricaoLabel = this.labelPagamentoDescricao;
            this.pagamentoDefinirCalculoTextBox.Location = new System.Drawing.Point(96, 193);
            this.pagamentoDefinirCalculoTextBox.Name = "pagamentoDefinirCalculoTextBox";
            this.pagamentoDefinirCalculoTextBox.Size = new System.Drawing.Size(82, 20);
            this.pagamentoDefinirCalculoTextBox.TabIndex = 9;
            this.pagamentoDefinirCalculoTextBox.Text = "00/00/0000";
            // 
            // labelPagamentoDescricao
            // 
            this.formDataBinderDefinirCalculo.SetBindActions(this.labelPagamentoDescricao, WK.Windows.Forms.DataBindActions.Ler);
            this.formDataBinderDefinirCalculo.SetBindFormat(this.labelPagamentoDescricao, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinderDefinirCalculo.SetBindProperty(this.labelPagamentoDescricao, null);
            this.labelPagamentoDescricao.Location = new System.Drawing.Point(184, 200);
            this.labelPagamentoDescricao.Name = "labelPagamentoDescricao";
            this.labelPagamentoDescricao.Size = new System.Drawing.Size(142, 20);
            this.labelPagamentoDescricao.TabIndex = 19;
            // 
            // empresasSelecionadasCustomValidator
            // 
            this.empresasSelecionadasCustomValidator.ControlToValidate = this.selecaoEmpresasTabPage;
            this.empresasSelecionadasCustomValidator.CustomMessage = false;
            this.empresasSelecionadasCustomValidator.Enabled = true;
            this.empresasSelecionadasCustomValidator.ErrorMessage = "Nenhuma empresa selecionada";
            this.empresasSelecionadasCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.empresasSelecionadasCustomValidator_CustomValidation);
            // 
            // selecaoEmpresasTabPage
            // 
            this.selecaoEmpresasTabPage.Controls.Add(this.selecaoFuncionariosControl);
            this.selecaoEmpresasTabPage.Location = new System.Drawing.Point(4, 22);
            this.selecaoEmpresasTabPage.Name = "selecaoEmpresasTabPage";
            this.selecaoEmpresasTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.selecaoEmpresasTabPage.Size = new System.Drawing.Size(626, 277);
            this.selecaoEmpresasTabPage.TabIndex = 1;
            this.selecaoEmpresasTabPage.Text = "Seleção";
            this.selecaoEmpresasTabPage.UseVisualStyleBackColor = true;
            // 
            // selecaoFuncionariosControl
            // 
            this.formDataBinderDefinirCalculo.SetBindActions(this.selecaoFuncionariosControl, WK.Windows.Forms.DataBindActions.Ler);
            this.formDataBinderDefinirCalculo.SetBindFormat(this.selecaoFuncionariosControl, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinderDefinirCalculo.SetBindProperty(this.selecaoFuncionariosControl, null);
            this.selecaoFuncionariosControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selecaoFuncionariosControl.Filtro = null;
            this.selecaoFuncionariosControl.Funcionarios = null;
            this.selecaoFuncionariosControl.HabilitarMultiEmpresa = true;
            this.selecaoFuncionariosControl.IniciarSelecionados = false;
            this.selecaoFuncionariosControl.Location = new System.Drawing.Point(3, 3);
            this.selecaoFuncionariosControl.Name = "selecaoFuncionariosControl";
            this.selecaoFuncionariosControl.NomeArquivo = "Selecao";
            this.selecaoFuncionariosControl.OcultarFiliais = true;
            this.selecaoFuncionariosControl.Size = new System.Drawing.Size(620, 271);
            this.selecaoFuncionariosControl.TabIndex = 1;
            this.selecaoFuncionariosControl.TabStop = false;
            this.selecaoFuncionariosControl.OnChangeMultiEmpresas += new System.EventHandler(this.selecaoFuncionariosControl_OnChangeMultiEmpresas);
            // 
            // competenciasDefinirCalculoTreeView
            // 
            this.formDataBinderDefinirCalculo.SetBindActions(this.competenciasDefinirCalculoTreeView, WK.Windows.Forms.DataBindActions.Ler);
            this.formDataBinderDefinirCalculo.SetBindFormat(this.competenciasDefinirCalculoTreeView, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinderDefinirCalculo.SetBindProperty(this.competenciasDefinirCalculoTreeView, null);
            this.competenciasDefinirCalculoTreeView.CausesValidation = false;
            this.competenciasDefinirCalculoTreeView.Dock = System.Windows.Forms.DockStyle.Left;
            this.competenciasDefinirCalculoTreeView.HideSelection = false;
            this.competenciasDefinirCalculoTreeView.Location = new System.Drawing.Point(0, 0);
            this.competenciasDefinirCalculoTreeView.Name = "competenciasDefinirCalculoTreeView";
            this.competenciasDefinirCalculoTreeView.Size = new System.Drawing.Size(121, 472);
            this.competenciasDefinirCalculoTreeView.TabIndex = 0;
            this.competenciasDefinirCalculoTreeView.SelecionouCompetencia += new WK.Radar.Folha.Windows.CompetenciaTreeViewEventHandler(this.competenciasDefinirCalculoTreeView_SelecionouCompetencia);
            this.competenciasDefinirCalculoTreeView.SelecionouAno += new WK.Windows.Forms.DataTreeViewAnoEventHandler(this.competenciasDefinirCalculoTreeView_SelecionouAno);
            this.competenciasDefinirCalculoTreeView.SelecionouElementoRaiz += new System.Windows.Forms.TreeViewEventHandler(this.competenciasDefinirCalculoTreeView_SelecionouElementoRaiz);
            // 
            // splitterVertical
            // 
            this.formDataBinderDefinirCalculo.SetBindActions(this.splitterVertical, WK.Windows.Forms.DataBindActions.Ler);
            this.formDataBinderDefinirCalculo.SetBindFormat(this.splitterVertical, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinderDefinirCalculo.SetBindProperty(this.splitterVertical, null);
            this.splitterVertical.Location = new System.Drawing.Point(121, 0);
            this.splitterVertical.Name = "splitterVertical";
            this.splitterVertical.Size = new System.Drawing.Size(3, 472);
            this.splitterVertical.TabIndex = 3;
            this.splitterVertical.TabStop = false;
            // 
            // definirCalculoGrid
            // 
            this.formDataBinderDefinirCalculo.SetBindActions(this.definirCalculoGrid, WK.Windows.Forms.DataBindActions.Ler);
            this.formDataBinderDefinirCalculo.SetBindFormat(this.definirCalculoGrid, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinderDefinirCalculo.SetBindProperty(this.definirCalculoGrid, null);
            this.definirCalculoGrid.CausesValidation = false;
            this.definirCalculoGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.definirCalculoGrid.Location = new System.Drawing.Point(124, 0);
            this.definirCalculoGrid.Name = "definirCalculoGrid";
            this.definirCalculoGrid.Size = new System.Drawing.Size(656, 96);
            this.definirCalculoGrid.TabIndex = 4;
            this.definirCalculoGrid.TabStop = false;
            // 
            // splitterHorizontal
            // 
            this.formDataBinderDefinirCalculo.SetBindActions(this.splitterHorizontal, WK.Windows.Forms.DataBindActions.Ler);
            this.formDataBinderDefinirCalculo.SetBindFormat(this.splitterHorizontal, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinderDefinirCalculo.SetBindProperty(this.splitterHorizontal, null);
            this.splitterHorizontal.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterHorizontal.Location = new System.Drawing.Point(124, 96);
            this.splitterHorizontal.Name = "splitterHorizontal";
            this.splitterHorizontal.Size = new System.Drawing.Size(656, 3);
            this.splitterHorizontal.TabIndex = 2;
            this.splitterHorizontal.TabStop = false;
            // 
            // definirCalculoTabControl
            // 
            this.definirCalculoTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinderDefinirCalculo.SetBindActions(this.definirCalculoTabControl, WK.Windows.Forms.DataBindActions.Ler);
            this.formDataBinderDefinirCalculo.SetBindFormat(this.definirCalculoTabControl, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinderDefinirCalculo.SetBindProperty(this.definirCalculoTabControl, null);
            this.definirCalculoTabControl.Controls.Add(this.definirCalculoTabPage);
            this.definirCalculoTabControl.Controls.Add(this.selecaoEmpresasTabPage);
            this.definirCalculoTabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.definirCalculoTabControl.Location = new System.Drawing.Point(8, 24);
            this.definirCalculoTabControl.Name = "definirCalculoTabControl";
            this.definirCalculoTabControl.SelectedIndex = 0;
            this.definirCalculoTabControl.Size = new System.Drawing.Size(634, 303);
            this.definirCalculoTabControl.TabIndex = 0;
            this.definirCalculoTabControl.TabStop = false;
            // 
            // definirCalculoTabPage
            // 
            this.definirCalculoTabPage.Controls.Add(this.labelMotivo);
            this.definirCalculoTabPage.Controls.Add(this.tipoMotivoComplementarComboBox);
            this.definirCalculoTabPage.Controls.Add(this.labelReferenciaDescricao);
            this.definirCalculoTabPage.Controls.Add(this.referenciaTextBox);
            this.definirCalculoTabPage.Controls.Add(this.referenciaLabel);
            this.definirCalculoTabPage.Controls.Add(this.codigoTextBox);
            this.definirCalculoTabPage.Controls.Add(this.codigoLabel);
            this.definirCalculoTabPage.Controls.Add(this.labelPagamentoDescricao);
            this.definirCalculoTabPage.Controls.Add(this.competenciaDefinirCalculoTextBox);
            this.definirCalculoTabPage.Controls.Add(this.tipoFolhaDefinirCalculoComboBox);
            this.definirCalculoTabPage.Controls.Add(this.labelA);
            this.definirCalculoTabPage.Controls.Add(this.periodoPontoFinalDefinirCalculoTextBox);
            this.definirCalculoTabPage.Controls.Add(this.periodoPontoInicialDefinirCalculoTextBox);
            this.definirCalculoTabPage.Controls.Add(this.competenciaDefinirCalculoLabel);
            this.definirCalculoTabPage.Controls.Add(this.labelTipoFolhaDefinirCalculo);
            this.definirCalculoTabPage.Controls.Add(this.labelPeriodoPontoDefinirCalculo);
            this.definirCalculoTabPage.Controls.Add(this.labelPeriodoFolhaDefinirCalculo);
            this.definirCalculoTabPage.Controls.Add(this.periodoFolhaInicialDefinirCalculoTextBox);
            this.definirCalculoTabPage.Controls.Add(this.labelB);
            this.definirCalculoTabPage.Controls.Add(this.periodoFolhaFinalDefinirCalculoTextBox);
            this.definirCalculoTabPage.Controls.Add(this.labelPagamentoDefinirCalculo);
            this.definirCalculoTabPage.Controls.Add(this.pagamentoDefinirCalculoTextBox);
            this.definirCalculoTabPage.Location = new System.Drawing.Point(4, 22);
            this.definirCalculoTabPage.Name = "definirCalculoTabPage";
            this.definirCalculoTabPage.Size = new System.Drawing.Size(626, 277);
            this.definirCalculoTabPage.TabIndex = 0;
            this.definirCalculoTabPage.Text = "Cálculo";
            this.definirCalculoTabPage.UseVisualStyleBackColor = true;
            // 
            // labelMotivo
            // 
            this.labelMotivo.AutoSize = true;
            this.formDataBinderDefinirCalculo.SetBindActions(this.labelMotivo, WK.Windows.Forms.DataBindActions.Ler);
            this.formDataBinderDefinirCalculo.SetBindFormat(this.labelMotivo, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinderDefinirCalculo.SetBindProperty(this.labelMotivo, null);
            this.labelMotivo.Location = new System.Drawing.Point(8, 96);
            this.labelMotivo.Name = "labelMotivo";
            this.labelMotivo.Size = new System.Drawing.Size(42, 13);
            this.labelMotivo.TabIndex = 13;
            this.labelMotivo.Text = "Motivo:";
            // 
            // referenciaLabel
            // 
            this.referenciaLabel.AutoSize = true;
            this.formDataBinderDefinirCalculo.SetBindActions(this.referenciaLabel, WK.Windows.Forms.DataBindActions.Ler);
            this.formDataBinderDefinirCalculo.SetBindFormat(this.referenciaLabel, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinderDefinirCalculo.SetBindProperty(this.referenciaLabel, null);
            this.referenciaLabel.Location = new System.Drawing.Point(8, 174);
            this.referenciaLabel.Name = "referenciaLabel";
            this.referenciaLabel.Size = new System.Drawing.Size(62, 13);
            this.referenciaLabel.TabIndex = 18;
            this.referenciaLabel.Text = "Referência:";
            // 
            // codigoTextBox
            // 
            this.formDataBinderDefinirCalculo.SetBindActions(this.codigoTextBox, WK.Windows.Forms.DataBindActions.Ler);
            this.formDataBinderDefinirCalculo.SetBindFormat(this.codigoTextBox, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinderDefinirCalculo.SetBindProperty(this.codigoTextBox, "Codigo");
            this.codigoTextBox.Location = new System.Drawing.Point(96, 9);
            this.codigoTextBox.Mascara = "####-######";
            this.codigoTextBox.MensagemErro = "";
            this.codigoTextBox.MostrarMascaraSempre = true;
            this.codigoTextBox.Name = "codigoTextBox";
            this.codigoTextBox.ReadOnly = true;
            this.codigoTextBox.Size = new System.Drawing.Size(72, 20);
            this.codigoTextBox.TabIndex = 0;
            this.codigoTextBox.TabStop = false;
            this.codigoTextBox.Text = "-----";
            this.codigoTextBox.TextoNaoFormatado = "----";
            this.codigoTextBox.TipoDigito = WK.Radar.Windows.TipoDigito.FixaEMascara;
            this.codigoTextBox.ValidaZero = true;
            // 
            // codigoLabel
            // 
            this.codigoLabel.AutoSize = true;
            this.formDataBinderDefinirCalculo.SetBindActions(this.codigoLabel, WK.Windows.Forms.DataBindActions.Ler);
            this.formDataBinderDefinirCalculo.SetBindFormat(this.codigoLabel, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinderDefinirCalculo.SetBindProperty(this.codigoLabel, null);
            this.codigoLabel.Location = new System.Drawing.Point(8, 16);
            this.codigoLabel.Name = "codigoLabel";
            this.codigoLabel.Size = new System.Drawing.Size(43, 13);
            this.codigoLabel.TabIndex = 10;
            this.codigoLabel.Text = "Código:";
            // 
            // labelA
            // 
            this.labelA.AutoSize = true;
            this.formDataBinderDefinirCalculo.SetBindActions(this.labelA, WK.Windows.Forms.DataBindActions.Ler);
            this.formDataBinderDefinirCalculo.SetBindFormat(this.labelA, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinderDefinirCalculo.SetBindProperty(this.labelA, null);
            this.labelA.Location = new System.Drawing.Point(189, 122);
            this.labelA.Name = "labelA";
            this.labelA.Size = new System.Drawing.Size(13, 13);
            this.labelA.TabIndex = 15;
            this.labelA.Text = "à";
            // 
            // competenciaDefinirCalculoLabel
            // 
            this.competenciaDefinirCalculoLabel.AutoSize = true;
            this.formDataBinderDefinirCalculo.SetBindActions(this.competenciaDefinirCalculoLabel, WK.Windows.Forms.DataBindActions.Ler);
            this.formDataBinderDefinirCalculo.SetBindFormat(this.competenciaDefinirCalculoLabel, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinderDefinirCalculo.SetBindProperty(this.competenciaDefinirCalculoLabel, null);
            this.competenciaDefinirCalculoLabel.Location = new System.Drawing.Point(8, 42);
            this.competenciaDefinirCalculoLabel.Name = "competenciaDefinirCalculoLabel";
            this.competenciaDefinirCalculoLabel.Size = new System.Drawing.Size(72, 13);
            this.competenciaDefinirCalculoLabel.TabIndex = 11;
            this.competenciaDefinirCalculoLabel.Text = "Competência:";
            // 
            // labelTipoFolhaDefinirCalculo
            // 
            this.labelTipoFolhaDefinirCalculo.AutoSize = true;
            this.formDataBinderDefinirCalculo.SetBindActions(this.labelTipoFolhaDefinirCalculo, WK.Windows.Forms.DataBindActions.Ler);
            this.formDataBinderDefinirCalculo.SetBindFormat(this.labelTipoFolhaDefinirCalculo, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinderDefinirCalculo.SetBindProperty(this.labelTipoFolhaDefinirCalculo, null);
            this.labelTipoFolhaDefinirCalculo.Location = new System.Drawing.Point(8, 69);
            this.labelTipoFolhaDefinirCalculo.Name = "labelTipoFolhaDefinirCalculo";
            this.labelTipoFolhaDefinirCalculo.Size = new System.Drawing.Size(60, 13);
            this.labelTipoFolhaDefinirCalculo.TabIndex = 12;
            this.labelTipoFolhaDefinirCalculo.Text = "Tipo Folha:";
            // 
            // labelPeriodoPontoDefinirCalculo
            // 
            this.labelPeriodoPontoDefinirCalculo.AutoSize = true;
            this.formDataBinderDefinirCalculo.SetBindActions(this.labelPeriodoPontoDefinirCalculo, WK.Windows.Forms.DataBindActions.Ler);
            this.formDataBinderDefinirCalculo.SetBindFormat(this.labelPeriodoPontoDefinirCalculo, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinderDefinirCalculo.SetBindProperty(this.labelPeriodoPontoDefinirCalculo, null);
            this.labelPeriodoPontoDefinirCalculo.Location = new System.Drawing.Point(8, 122);
            this.labelPeriodoPontoDefinirCalculo.Name = "labelPeriodoPontoDefinirCalculo";
            this.labelPeriodoPontoDefinirCalculo.Size = new System.Drawing.Size(79, 13);
            this.labelPeriodoPontoDefinirCalculo.TabIndex = 14;
            this.labelPeriodoPontoDefinirCalculo.Text = "Período Ponto:";
            // 
            // labelPeriodoFolhaDefinirCalculo
            // 
            this.labelPeriodoFolhaDefinirCalculo.AutoSize = true;
            this.formDataBinderDefinirCalculo.SetBindActions(this.labelPeriodoFolhaDefinirCalculo, WK.Windows.Forms.DataBindActions.Ler);
            this.formDataBinderDefinirCalculo.SetBindFormat(this.labelPeriodoFolhaDefinirCalculo, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinderDefinirCalculo.SetBindProperty(this.labelPeriodoFolhaDefinirCalculo, null);
            this.labelPeriodoFolhaDefinirCalculo.Location = new System.Drawing.Point(8, 148);
            this.labelPeriodoFolhaDefinirCalculo.Name = "labelPeriodoFolhaDefinirCalculo";
            this.labelPeriodoFolhaDefinirCalculo.Size = new System.Drawing.Size(77, 13);
            this.labelPeriodoFolhaDefinirCalculo.TabIndex = 16;
            this.labelPeriodoFolhaDefinirCalculo.Text = "Período Folha:";
            // 
            // labelB
            // 
            this.labelB.AutoSize = true;
            this.formDataBinderDefinirCalculo.SetBindActions(this.labelB, WK.Windows.Forms.DataBindActions.Ler);
            this.formDataBinderDefinirCalculo.SetBindFormat(this.labelB, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinderDefinirCalculo.SetBindProperty(this.labelB, null);
            this.labelB.Location = new System.Drawing.Point(189, 148);
            this.labelB.Name = "labelB";
            this.labelB.Size = new System.Drawing.Size(13, 13);
            this.labelB.TabIndex = 17;
            this.labelB.Text = "à";
            // 
            // labelPagamentoDefinirCalculo
            // 
            this.labelPagamentoDefinirCalculo.AutoSize = true;
            this.formDataBinderDefinirCalculo.SetBindActions(this.labelPagamentoDefinirCalculo, WK.Windows.Forms.DataBindActions.Ler);
            this.formDataBinderDefinirCalculo.SetBindFormat(this.labelPagamentoDefinirCalculo, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinderDefinirCalculo.SetBindProperty(this.labelPagamentoDefinirCalculo, null);
            this.labelPagamentoDefinirCalculo.Location = new System.Drawing.Point(8, 200);
            this.labelPagamentoDefinirCalculo.Name = "labelPagamentoDefinirCalculo";
            this.labelPagamentoDefinirCalculo.Size = new System.Drawing.Size(64, 13);
            this.labelPagamentoDefinirCalculo.TabIndex = 20;
            this.labelPagamentoDefinirCalculo.Text = "Pagamento:";
            // 
            // acaoLabel
            // 
            this.acaoLabel.AutoSize = true;
            this.formDataBinderDefinirCalculo.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.Ler);
            this.formDataBinderDefinirCalculo.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinderDefinirCalculo.SetBindProperty(this.acaoLabel, null);
            this.acaoLabel.Location = new System.Drawing.Point(8, 8);
            this.acaoLabel.Name = "acaoLabel";
            this.acaoLabel.Size = new System.Drawing.Size(47, 13);
            this.acaoLabel.TabIndex = 3;
            this.acaoLabel.Text = "Inclusão";
            // 
            // okDefinirCalculoButton
            // 
            this.okDefinirCalculoButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinderDefinirCalculo.SetBindActions(this.okDefinirCalculoButton, WK.Windows.Forms.DataBindActions.Ler);
            this.formDataBinderDefinirCalculo.SetBindFormat(this.okDefinirCalculoButton, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinderDefinirCalculo.SetBindProperty(this.okDefinirCalculoButton, null);
            this.okDefinirCalculoButton.Location = new System.Drawing.Point(489, 337);
            this.okDefinirCalculoButton.Name = "okDefinirCalculoButton";
            this.okDefinirCalculoButton.Size = new System.Drawing.Size(72, 25);
            this.okDefinirCalculoButton.TabIndex = 1;
            this.okDefinirCalculoButton.Text = "OK";
            this.okDefinirCalculoButton.Click += new System.EventHandler(this.okDefinirCalculoButton_Click);
            // 
            // cancelarDefinirCalculoButton
            // 
            this.cancelarDefinirCalculoButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinderDefinirCalculo.SetBindActions(this.cancelarDefinirCalculoButton, WK.Windows.Forms.DataBindActions.Ler);
            this.formDataBinderDefinirCalculo.SetBindFormat(this.cancelarDefinirCalculoButton, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinderDefinirCalculo.SetBindProperty(this.cancelarDefinirCalculoButton, null);
            this.cancelarDefinirCalculoButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelarDefinirCalculoButton.Location = new System.Drawing.Point(569, 336);
            this.cancelarDefinirCalculoButton.Name = "cancelarDefinirCalculoButton";
            this.cancelarDefinirCalculoButton.Size = new System.Drawing.Size(73, 26);
            this.cancelarDefinirCalculoButton.TabIndex = 2;
            this.cancelarDefinirCalculoButton.Text = "Cancelar";
            this.cancelarDefinirCalculoButton.Click += new System.EventHandler(this.cancelarDefinirCalculoButton_Click);
            // 
            // panelDefinirCalculo
            // 
            this.panelDefinirCalculo.AutoScroll = true;
            this.panelDefinirCalculo.AutoScrollMinSize = new System.Drawing.Size(500, 300);
            this.panelDefinirCalculo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelDefinirCalculo.Controls.Add(this.definirCalculoTabControl);
            this.panelDefinirCalculo.Controls.Add(this.acaoLabel);
            this.panelDefinirCalculo.Controls.Add(this.okDefinirCalculoButton);
            this.panelDefinirCalculo.Controls.Add(this.cancelarDefinirCalculoButton);
            this.panelDefinirCalculo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDefinirCalculo.Location = new System.Drawing.Point(124, 99);
            this.panelDefinirCalculo.Name = "panelDefinirCalculo";
            this.panelDefinirCalculo.Size = new System.Drawing.Size(656, 373);
            this.panelDefinirCalculo.TabIndex = 1;
            // 
            // periodosCompetenciaCustomValidator
            // 
            this.periodosCompetenciaCustomValidator.ControlToValidate = this.competenciaDefinirCalculoTextBox;
            this.periodosCompetenciaCustomValidator.CustomMessage = false;
            this.periodosCompetenciaCustomValidator.Enabled = true;
            this.periodosCompetenciaCustomValidator.ErrorMessage = null;
            this.periodosCompetenciaCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.periodosCompetenciaCustomValidator_CustomValidation);
            // 
            // DefinirCalculoUserControl
            // 
            this.formDataBinderDefinirCalculo.SetBindActions(this, WK.Windows.Forms.DataBindActions.Ler);
            this.formDataBinderDefinirCalculo.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.Default);
            this.formDataBinderDefinirCalculo.SetBindProperty(this, null);
            this.Controls.Add(this.panelDefinirCalculo);
            this.Controls.Add(this.splitterHorizontal);
            this.Controls.Add(this.definirCalculoGrid);
            this.Controls.Add(this.splitterVertical);
            this.Controls.Add(this.competenciasDefinirCalculoTreeView);
            this.Name = "DefinirCalculoUserControl";
            this.Size = new System.Drawing.Size(780, 472);
            this.Load += new System.EventHandler(this.DefinirCalculoUserControl_Load);
            this.selecaoEmpresasTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.selecaoFuncionariosControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.definirCalculoGrid)).EndInit();
            this.definirCalculoTabControl.ResumeLayout(false);
            this.definirCalculoTabPage.ResumeLayout(false);
            this.definirCalculoTabPage.PerformLayout();
            this.panelDefinirCalculo.ResumeLayout(false);
            this.panelDefinirCalculo.PerformLayout();
            this.ResumeLayout(false);
        }

		/// <summary>
		/// While disposing, the control first records the exit time and stores the process on the
		/// parent RadarDataForm, then releases its components and the static InicializouEmpresa
		/// subscription, and only then lets the base class dispose.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
            if (disposing)
            {
                RadarDataForm.SetProcessoHoraSaida(DateTime.Now);
                RadarDataForm.GravaProcesso();

                if (components != null) {
				    components.Dispose();
                }

                // Removing a new delegate built from the same target and method removes the
                // subscription made in the constructor, because delegates compare by target and
                // method.
                RadarInstance.InicializouEmpresa -= new EmpresaEventHandler(this.OnInicializouEmpresa);
            }

			base.Dispose( disposing );
		}

        /// <summary>
        /// Casts ParentForm on first use. A null result is not cached, so a later call retries,
        /// which matters before the control is parented.
        /// </summary>
        private RadarDataForm RadarDataForm
        {
            get
            {
                if (this.radarDataForm == null)
                    this.radarDataForm = this.ParentForm as RadarDataForm;
                return this.radarDataForm;
            }
        }

        /// <summary>
        /// These overrides hand the base class the grid, editor, action label and OK/Cancel buttons
        /// it drives.
        /// </summary>
        public override WKGrid Grid
        {
            get { return this.definirCalculoGrid; }
        }

        public override RegistroEditor Editor
        {
            get { return editor; }
        }

        public override Label AcaoLabel
        {
            get { return acaoLabel; }
        }

        public override Button AcceptButton
        {
            get { return okDefinirCalculoButton; }
        }

        public override Button CancelButton
        {
            get { return cancelarDefinirCalculoButton; }
        }

        /// <summary>
        /// Runs when the editor collects the fields. After Recupera writes the bound values, it
        /// fills Competencia, which no control binds directly.
        /// </summary>
        private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
        {
            formDataBinderDefinirCalculo.Recupera(e.Registros);

            Calculo calculado = e.Registros[0].Editado as Calculo;

            // A Complementar calculation inherits the competence of its referenced Mensal
            // calculation. CalculoSelecionado is non-null here only because
            // folhaComplementarCustomValidator rejects a missing reference before OK saves.
            if (calculado.TipoFolha == TipoFolha.Complementar)
                calculado.Competencia = this.referenciaTextBox.CalculoSelecionado.Competencia;
            else
                calculado.Competencia = this.competenciaDefinirCalculoTextBox.Competencia;

            // Only a new calculation gets a sequence number, fetched for the month/year of
            // CompetenciaCalculo; an edited record keeps the one it has.
            if (editor.EmInclusao)
                calculado.Sequencia = editor.BizEmpresaAtual.BuscaSequenciaCalculo(calculado.CompetenciaCalculo.ParaMesAno());
        }

        /// <summary>
        /// Switches the panel between two layouts. For Complementar, the reference box, motive
        /// combo and motive validator are on, and the four period boxes are off because
        /// folhaComplementarCustomValidator copies their dates from the reference. For every other
        /// type it is the reverse.
        /// </summary>
        private void HabilitaControles()
        {
            referenciaTextBox.Enabled = (this.tipoFolhaDefinirCalculoComboBox.TipoFolhaSelecionado == TipoFolha.Complementar);

            periodoFolhaInicialDefinirCalculoTextBox.Enabled = this.tipoFolhaDefinirCalculoComboBox.TipoFolhaSelecionado != TipoFolha.Complementar;
            periodoFolhaFinalDefinirCalculoTextBox.Enabled = this.tipoFolhaDefinirCalculoComboBox.TipoFolhaSelecionado != TipoFolha.Complementar;
            periodoPontoInicialDefinirCalculoTextBox.Enabled = this.tipoFolhaDefinirCalculoComboBox.TipoFolhaSelecionado != TipoFolha.Complementar;
            periodoPontoFinalDefinirCalculoTextBox.Enabled = this.tipoFolhaDefinirCalculoComboBox.TipoFolhaSelecionado != TipoFolha.Complementar;
            tipoMotivoComplementarComboBox.Enabled = (this.tipoFolhaDefinirCalculoComboBox.TipoFolhaSelecionado == TipoFolha.Complementar);
            tipoMotivoComplemCompareValidator.Enabled = (this.tipoFolhaDefinirCalculoComboBox.TipoFolhaSelecionado == TipoFolha.Complementar);
        }

        /// <summary>
        /// Runs when the editor shows a record. The point-period validators apply only when the
        /// open company has the FolhaPonto module, so without it empty point dates pass.
        /// </summary>
        private void OnMostraRegistros(object sender, RegistroEventArgs e)
        {
            formDataBinderDefinirCalculo.Mostra(e.Registros);
            dataInicioPontoCustomValidator.Enabled = RadarInstance.TemEmpresaAberta && RadarInstance.EmpresaAtual.PossuiModulo(WK.Radar.Modulo.FolhaPonto);
            dataFimPontoCustomValidator.Enabled = RadarInstance.TemEmpresaAberta && RadarInstance.EmpresaAtual.PossuiModulo(WK.Radar.Modulo.FolhaPonto);

            HabilitaControles();

            var calculo = e.Registros[0].Editado as Calculo;

            // A calculation whose TipoFolhaGerada is Historico is shown read-only: both the
            // Cálculo tab and OK are disabled.
            this.definirCalculoTabPage.Enabled = this.okDefinirCalculoButton.Enabled = calculo.TipoFolhaGerada != TipoFolhaGerada.Historico;

            // Loads the referenced calculation by IdCalculoRef, so the reference box shows it and
            // OnRecuperaRegistros can later read its competence.
            if (calculo.TipoFolha == TipoFolha.Complementar)
                this.referenciaTextBox.CalculoSelecionado = editor.BizEmpresaAtual.Le(calculo.IdCalculoRef);
        }

        /// <summary>
        /// The save flow is: validate, confirm when several companies are affected, collect the
        /// fields, save with the company list, list the occurrences, then return to insertion mode.
        /// </summary>
        private void okDefinirCalculoButton_Click(object sender, EventArgs e)
        {
            if (formValidatorDefinirCalculo.IsValid)
            {
                // Only multi-company saves ask for confirmation; the wording follows insertion or
                // alteration mode.
                if (this.selecaoFuncionariosControl.MultiEmpresa)
                {
                    string pergunta = string.Empty;

                    if (Editor.EmInclusao)
                        pergunta = "Deseja definir o Cálculo " + WK.EnumHelper.GetDescricao(tipoFolhaDefinirCalculoComboBox.TipoFolhaSelecionado) + " de " + competenciaDefinirCalculoTextBox.Competencia.ToString() + " para as empresas selecionadas?";
                    else
                        pergunta = "Deseja alterar o Cálculo " + WK.EnumHelper.GetDescricao(tipoFolhaDefinirCalculoComboBox.TipoFolhaSelecionado) + " de " + competenciaDefinirCalculoTextBox.Competencia.ToString() + " para as empresas selecionadas?";

                    DialogResult resultado = System.Windows.Forms.MessageBox.Show(
                        pergunta,
                        "Confirmação de definição",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button1);

                    // Answering No leaves the fields as typed and saves nothing.
                    if (resultado.Equals(DialogResult.No))
                        return;
                }

                Cursor = Cursors.WaitCursor;

                try
                {
                    // The fields are collected before Grava so the saved record carries the edited
                    // values. The Tag passes the selected companies together with an occurrence
                    // collection the save may fill.
                    Editor.Recupera();
                    OcorrenciaCollection ocorrencias = new OcorrenciaCollection();
                    Editor.Grava(new DefinirCalculoRegistroEditor.Tag(selecaoFuncionariosControl.EmpresasSelecionadas, ocorrencias));

                    // Per-company problems are shown in a two-column grid that reads each
                    // occurrence's Message and DetalheMessage.
                    if (ocorrencias.Count > 0)
                    {
                        WKGridColumnCollection colunasGridOcorrencia = new WKGridColumnCollection(new WKGridColumn[] {
                            new WKGridColumn("Empresa", 60, "Message"),
                            new WKGridColumn("Descrição", 300, "DetalheMessage")
                        });

                        OcorrenciaForm.MostraOcorrencias(ocorrencias, colunasGridOcorrencia, this);
                    }

                    // After a save the panel goes back to a blank insertion.
                    Editor.OnInclusao();
                }
                finally
                {
                    // Runs even when the save throws, so the wait cursor never stays on and focus
                    // returns to the competence box.
                    SetFocusPrimeiroControle();
                    Cursor = Cursors.Arrow;
                }
            }
        }

        /// <summary>
        /// Moves focus to the competence box through the hosting DataForm and selects its text, so
        /// the next value typed replaces it.
        /// </summary>
        private void SetFocusPrimeiroControle()
        {
            System.Windows.Forms.Form form = (DataForm)base.FindForm();
            if (form != null)
                (form as DataForm).SetFocusIn(competenciaDefinirCalculoTextBox);

            this.competenciaDefinirCalculoTextBox.SelectAll();
        }

        /// <summary>
        /// Runs whenever a company is opened. It rebuilds the tree and reloads the grid for that
        /// company, and it allows multi-company mode only when the company's personalization has
        /// CopiaEscritorio set.
        /// </summary>
        private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            CriaTree();
            this.selecaoFuncionariosControl.HabilitarMultiEmpresa = RadarInstance.LePersonalizacaoEmpresaAtual(RadarInstance.EmpresaAtual).CopiaEscritorio;
            // Selection is switched off again, so a company list chosen for the previous company
            // is not reused.
            this.selecaoFuncionariosControl.DesabilitarSelecao();
            this.definirCalculoGrid.Reload();
        }

        /// <summary>
        /// Limits the tree to the visualization window of the company's movement period, sorted
        /// ascending, with the root expanded. It then attaches the business-calendar periods.
        /// </summary>
        private void CriaTree()
        {
            PeriodoMovimentacaoBloqueio periodo = editor.BizEmpresaAtual.LePeriodoMovimentacaoBloqueio();
            this.competenciasDefinirCalculoTreeView.Ordenacao = TipoOrdenacao.Crescente;
            this.competenciasDefinirCalculoTreeView.SetPeriodo(new Competencia(periodo.InicioVisualizacao), new Competencia(periodo.TerminoVisualizacao));
            this.competenciasDefinirCalculoTreeView.Nodes[0].Expand();

            PeriodosEmpresarial periodos = editor.BizEmpresaAtual.GetPeriodosEmpresarial();
            this.competenciasDefinirCalculoTreeView.PeriodosEmpresarial = periodos;
        }

        private void OnRegistrosGravados(object sender, RegistroEventArgs e)
        {
            // Se foi uma inclusão, adiciona o ano e a competencia na tree
            Calculo inicial = e.Registros[0].Inicial as Calculo;
            Calculo final = e.Registros[0].Editado as Calculo;
            if (inicial.Id == 0)
            {
                competenciasDefinirCalculoTreeView.AdicionaCompetencia(final.Competencia);
            }
            // Re-expands the root after a save so a newly added competence is visible.
            competenciasDefinirCalculoTreeView.Nodes[0].Expand();
        }

        /// <summary>
        /// Called before a delete and returns whether it may go ahead. It returns false either when
        /// the lock rule refuses the delete or when the user declines the confirmation.
        /// </summary>
        public bool Excluir()
        {
            PeriodoMovimentacaoBloqueio periodo = ((DefinirCalculoRegistroEditor)Editor).BizEmpresaAtual.LePeriodoMovimentacaoBloqueio();
            Calculo calc = Editor.Selecionados[0].Editado as Calculo;

            // Only Normal-generated calculations are locked. Because the comparison is <=, a
            // calculation in the lock month itself is refused; one in the month after it may be
            // deleted.
            if (calc.TipoFolhaGerada == TipoFolhaGerada.Normal && (calc.CompetenciaCalculo.ParaMesAno() <= periodo.BloquearAte))
            {
                string msg = string.Format("Não é permitido excluir definições de cálculos com competência menor ou igual ao " +
                                           "mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).",
                                           periodo.BloquearAte.ToString());
                MessageBox.Show(msg, "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return false;
            }

            string pergunta = string.Empty;

            // The multi-company prompt names the type and competence currently in the fields,
            // because the delete will reach every selected company.
            if (this.selecaoFuncionariosControl.MultiEmpresa)
                pergunta = "Deseja excluir o Cálculo " + WK.EnumHelper.GetDescricao(tipoFolhaDefinirCalculoComboBox.TipoFolhaSelecionado) + " de " + competenciaDefinirCalculoTextBox.Competencia.ToString() + " para as empresas selecionadas?";
            else
                pergunta = "Tem certeza que deseja excluir o cálculo selecionado?";

            DialogResult resultado = System.Windows.Forms.MessageBox.Show(
                pergunta,
                "Confirmação de exclusão",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1);

            // Only Yes confirms; closing the box counts as No.
            if (resultado.Equals(DialogResult.Yes))
                return true;

            return false;
        }

        /// <summary>
        /// Deletes the calculation that is being edited. With multi-company on, it goes to the
        /// business layer with the selected companies and the occurrences come back by ref;
        /// otherwise only the current company is touched.
        /// </summary>
        private void OnExcluiRegistros(object sender, RegistroEventArgs e)
        {
            Calculo registroExclusao = e.Registros[0].Editado as Calculo;
            this.Cursor = Cursors.WaitCursor;

            if (this.selecaoFuncionariosControl.MultiEmpresa)
            {
                OcorrenciaCollection ocorrencias = new OcorrenciaCollection();
                editor.BizEmpresaAtual.Exclui(registroExclusao, this.selecaoFuncionariosControl.EmpresasSelecionadas, ref ocorrencias);

                // Both paths log the deletion, keyed by the record's hash code, with the text
                // built by MontaTextLog.
                editor.LogExclusao(registroExclusao.GetHashCode(), RadarLog.TipoProcessoLog.ExclusaoCalculoFolha, editor.MontaTextLog(registroExclusao));

                if (ocorrencias.Count > 0)
                {
                    WKGridColumnCollection colunasGridOcorrencia = new WKGridColumnCollection(new WKGridColumn[] {
                            new WKGridColumn("Empresa", 60, "Message"),
                            new WKGridColumn("Descrição", 300, "DetalheMessage")
                        });

                    OcorrenciaForm.MostraOcorrencias(ocorrencias, colunasGridOcorrencia, this);
                }
            }
            else
            {
                editor.BizEmpresaAtual.Exclui(registroExclusao);
                editor.LogExclusao(registroExclusao.GetHashCode(), RadarLog.TipoProcessoLog.ExclusaoCalculoFolha, editor.MontaTextLog(registroExclusao));
            }

            // Clearing DataSource before Reload drops the rows still showing the deleted
            // calculation.
            Grid.DataSource = null;
            Grid.Reload();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// After a delete it counts the exclusion on the data form, returns to insertion mode and
        /// refills the grid through a fresh, unfiltered CalculoFiltro.
        /// </summary>
        private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
        {
            ((DefinirCalculoRegistroEditor)Editor).RadarDataFormRegistroEditor.IncrementaQtdExclusoes();
            this.Cursor = Cursors.WaitCursor;
            Editor.OnInclusao();
            SetFocusPrimeiroControle();
            editor.Busca(new CalculoFiltro());
            definirCalculoGrid.Reload();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Application.Exit closes every form of the application, not only this control.
        /// </summary>
        private void cancelarDefinirCalculoButton_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Picking a competence leaves any edit, loads that competence's calculations into the grid
        /// and pre-fills the competence box for a new definition.
        /// </summary>
        private void competenciasDefinirCalculoTreeView_SelecionouCompetencia(object sender, CompetenciaTreeViewEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Editor.OnInclusao();
            editor.MostraCompetencia(e.Competencia);

            definirCalculoGrid.Reload();
            competenciaDefinirCalculoTextBox.Competencia = e.Competencia;
            
            Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Same as picking a competence, but for a whole year; the tree's year is narrowed to
        /// ushort for MostraAno.
        /// </summary>
        private void competenciasDefinirCalculoTreeView_SelecionouAno(object sender, AnoSelecionadoEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Editor.OnInclusao();
            editor.MostraAno((ushort)e.Ano);
            definirCalculoGrid.Reload();

            Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Picking the root lists every calculation in the visualization window, from the first day
        /// of its initial competence to the last day of its final one.
        /// </summary>
        private void competenciasDefinirCalculoTreeView_SelecionouElementoRaiz(object sender, TreeViewEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Editor.OnInclusao();
            PeriodoMovimentacaoBloqueio periodo = editor.BizEmpresaAtual.LePeriodoMovimentacaoBloqueio();
            var filtro = new CalculoFiltro();
            filtro.CompetenciaInicial = new Competencia(periodo.InicioVisualizacao.DataInicial);
            filtro.CompetenciaFinal = new Competencia(periodo.TerminoVisualizacao.DataFinal);
            editor.Busca(filtro);
            definirCalculoGrid.Reload();

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Resets each field to its empty sentinel: Competencia.MinValue, TipoFolha.NULO,
        /// DateTime.MinValue for dates and 0 for the reference. It then returns to insertion mode
        /// and reports success with true.
        /// </summary>
        protected override bool OnLimpaCampos()
        {
            this.competenciaDefinirCalculoTextBox.Competencia = Competencia.MinValue;
            this.tipoFolhaDefinirCalculoComboBox.TipoFolhaSelecionado = TipoFolha.NULO;
            this.periodoPontoInicialDefinirCalculoTextBox.Data = DateTime.MinValue;
            this.periodoPontoFinalDefinirCalculoTextBox.Data = DateTime.MinValue;
            this.periodoFolhaInicialDefinirCalculoTextBox.Data = DateTime.MinValue;
            this.periodoFolhaFinalDefinirCalculoTextBox.Data = DateTime.MinValue;
            this.pagamentoDefinirCalculoTextBox.Data = DateTime.MinValue;

            this.referenciaTextBox.IdCalculo = 0;

            Editor.OnInclusao();
            SetFocusPrimeiroControle();

            return true;
        }

        /// <summary>
        /// A date counts as filled only when it is neither zeroed nor DateTime.MinValue, the value
        /// OnLimpaCampos leaves behind.
        /// </summary>
        private bool ValidaDatas(object control)
        {
            return !DateTimeHelper.EhDataZerada(((DataTextBox)control).Data) &&
                   ((DataTextBox)control).Data != DateTime.MinValue;
        }

        /// <summary>
        /// Types without a point period (both 13th-salary parts paid in one go, AdiantamentoQ2,
        /// Complementar, and no type yet) skip the check; all other types need a filled start date.
        /// </summary>
        private void dataInicioPontoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            if (this.tipoFolhaDefinirCalculoComboBox.TipoFolhaSelecionado == TipoFolha.F13Integral ||
                this.tipoFolhaDefinirCalculoComboBox.TipoFolhaSelecionado == TipoFolha.F13Parcial1Decimo ||
                this.tipoFolhaDefinirCalculoComboBox.TipoFolhaSelecionado == TipoFolha.AdiantamentoQ2 ||
                this.tipoFolhaDefinirCalculoComboBox.TipoFolhaSelecionado == TipoFolha.NULO ||
                this.tipoFolhaDefinirCalculoComboBox.TipoFolhaSelecionado == TipoFolha.Complementar)
                e.IsValid = true;
            else
                e.IsValid = ValidaDatas(sender);
        }

        /// <summary>
        /// Uses the same exemptions as the start date, applied to the point end date.
        /// </summary>
        private void dataFimPontoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            if (this.tipoFolhaDefinirCalculoComboBox.TipoFolhaSelecionado == TipoFolha.F13Integral ||
                this.tipoFolhaDefinirCalculoComboBox.TipoFolhaSelecionado == TipoFolha.F13Parcial1Decimo ||
                this.tipoFolhaDefinirCalculoComboBox.TipoFolhaSelecionado == TipoFolha.AdiantamentoQ2 ||
                this.tipoFolhaDefinirCalculoComboBox.TipoFolhaSelecionado == TipoFolha.NULO ||
                this.tipoFolhaDefinirCalculoComboBox.TipoFolhaSelecionado == TipoFolha.Complementar)
                e.IsValid = true;
            else
                e.IsValid = ValidaDatas(sender);
        }

        /// <summary>
        /// The payroll end date is always required, whatever the type.
        /// </summary>
        private void dataFimFolhaCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            e.IsValid = ValidaDatas(sender);
        }

        /// <summary>
        /// Validates the payment date against the company's other calculations and against the
        /// type's calendar rules. It leaves at the first failure, with a message that names the
        /// limit.
        /// </summary>
        private void dataPagamentoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            e.IsValid = ValidaDatas(sender);
            DateTime dataMaxima = DateTime.MinValue;

            // Férias and Rescisão calculations are excluded. Sorting by code and then reversing
            // puts the highest code first, which the edit branch depends on.
            Calculo[] calculos = null;
            var filtro = new CalculoFiltro();
            filtro.IncluirFerias = false;
            filtro.IncluirRescisao = false;
            calculos = editor.BizEmpresaAtual.Busca(filtro);
            Array.Sort(calculos, new CalculoCodigoComparer());			
            Array.Reverse(calculos);

            // A new calculation may not be paid before the latest payment among existing
            // calculations. For example, if the latest is paid on day 5 of a month, a payment on
            // day 4 of that month fails.
            if (editor.EmInclusao)
            {
                foreach (Calculo calculo in calculos)
                    dataMaxima = DateTimeHelper.MaiorData(calculo.Pagamento, dataMaxima);

                if (pagamentoDefinirCalculoTextBox.Data < dataMaxima)
                {
                    e.ErrorMessage = string.Format("A data de pagamento do cálculo não pode ser inferior a '{0}'", dataMaxima.ToShortDateString());
                    e.IsValid = false;
                    return;
                }

                // For a Mensal calculation, the company's folha properties decide whether payment
                // falls in the competence month or the following one.
                if (tipoFolhaDefinirCalculoComboBox.TipoFolhaSelecionado == TipoFolha.Mensal)
                {
                    var propriedade = ((DefinirCalculoRegistroEditor)Editor).BizEmpresaAtual.LePropriedadesFolha();
                    if (propriedade != null)
                    {
                        var pagamento = pagamentoDefinirCalculoTextBox.Data;
                        var competencia = competenciaDefinirCalculoTextBox.Competencia.ParaMesAno();

                        switch (propriedade.GetTipoPagamento(competencia))
                        {
                            // The payment must fall between the first and last day of the
                            // competence month.
                            case TipoPagamentoCalculo.NoMesDaCompetencia:
                                if (!DateTimeHelper.DataNoPeriodo(pagamento, competenciaDefinirCalculoTextBox.Competencia.DataInicial, competenciaDefinirCalculoTextBox.Competencia.DataFinal))
                                {
                                    e.ErrorMessage = "Pagamento da folha mensal deve ser paga no mês.";
                                    e.IsValid = false;
                                    return;
                                }
                                break;
                            // Adiciona(1) moves one month ahead, so a competence of month 4
                            // requires payment within month 5.
                            case TipoPagamentoCalculo.NoMesSeguinteDaCompetencia:
                                if (!DateTimeHelper.DataNoPeriodo(pagamento, competencia.Adiciona(1).DataInicial, competencia.Adiciona(1).DataFinal))
                                {
                                    e.ErrorMessage = "Pagamento da folha mensal deve ser paga no mês seguinte à competência do cálculo.";
                                    e.IsValid = false;
                                    return;
                                }
                                break;

                        }
                    }
                }
            }
            else
            {
                // When editing, the record is compared with every other calculation by code,
                // highest first.
                var possuiReferencia = false;
                foreach (Calculo calculo in calculos)
                {
                    // A higher code means a later calculation exists; it only sets the flag used
                    // when the record's own code is reached.
                    if (calculo.Codigo > ChaveComposta.Parse(codigoTextBox.Text))
                    {
                        possuiReferencia = true;
                        continue;
                    }

                    // A payment may not precede the payment of any calculation with a lower code.
                    if (calculo.Codigo < ChaveComposta.Parse(codigoTextBox.Text))
                    {
                        if (pagamentoDefinirCalculoTextBox.Data < calculo.Pagamento)
                        {
                            e.ErrorMessage = String.Format("A data de pagamento do cálculo não pode ser inferior a '{0}'",
                                                           calculo.Pagamento.ToShortDateString());
                            e.IsValid = false;
                            return;
                        }
                    }

                    // The record's own entry is matched by comparing text with the code box, while
                    // the two checks above compare parsed ChaveComposta values.
                    if (calculo.Codigo.ToString() == codigoTextBox.Text)
                    {
                        // The payment date of a calculation can only change while no later
                        // calculation exists. Because the array is sorted by code, greatest first, every later
                        // code is seen before the record's own code is reached, so
                        // possuiReferencia is already set by then.
                        if (possuiReferencia && pagamentoDefinirCalculoTextBox.Data != calculo.Pagamento)
                        {
                            e.ErrorMessage = "A data de pagamento do cálculo não pode ser alterada. " +
                                             "Caso necessário, exclua os cálculos posteriores e defina-o novamente com a data de pagamento correta.";
                            e.IsValid = false;
                            return;
                        }
                    }
                }
            }

            // Caps 13th-salary payments within the competence year: integral on or before 20
            // December, the first part on or before 30 November. For these two types e.IsValid is
            // reassigned here, so the outcome is this comparison.
            switch (tipoFolhaDefinirCalculoComboBox.TipoFolhaSelecionado)
            {
                case TipoFolha.F13Integral:
                    dataMaxima = new DateTime((int)competenciaDefinirCalculoTextBox.Competencia.Ano, 12, 20);
                    e.ErrorMessage = string.Format("A data de pagamento do cálculo '{0}' não pode ser superior a '{1}'", WK.EnumHelper.GetDescricao(tipoFolhaDefinirCalculoComboBox.TipoFolhaSelecionado), dataMaxima.ToString("dd/MM/yyyy"));
                    e.IsValid = (pagamentoDefinirCalculoTextBox.Data <= dataMaxima);
                    break;
                case TipoFolha.F13Parcial1Decimo:
                    dataMaxima = new DateTime((int)competenciaDefinirCalculoTextBox.Competencia.Ano, 11, 30);
                    e.ErrorMessage = string.Format("A data de pagamento do cálculo '{0}' não pode ser superior a '{1}'", WK.EnumHelper.GetDescricao(tipoFolhaDefinirCalculoComboBox.TipoFolhaSelecionado), dataMaxima.ToString("dd/MM/yyyy"));
                    e.IsValid = (pagamentoDefinirCalculoTextBox.Data <= dataMaxima);
                    break;
            }
        }

        private void dataInicioFolhaCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            e.IsValid = ValidaDatas(sender);
        }

        /// <summary>
        /// The checks run in order and the first failure ends the method: year between 1950 and
        /// 2049, competence filled, then the month range for the chosen type.
        /// </summary>
        private void competenciaCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            e.IsValid = true;
            if (competenciaDefinirCalculoTextBox.Competencia.Ano > 2049)
            {
                e.IsValid = false;
                e.ErrorMessage = "O ano da competência não pode ser superior à 2049";
                return;
            }

            if (competenciaDefinirCalculoTextBox.Competencia.Ano < 1950)
            {
                e.IsValid = false;
                e.ErrorMessage = "O ano da competência não pode ser inferior à 1950";
                return;
            }

            if (competenciaDefinirCalculoTextBox.Competencia == Competencia.MinValue ||
               competenciaDefinirCalculoTextBox.Text == string.Empty)
            {
                e.IsValid = false;
                e.ErrorMessage = "Competência do Cálculo deve ser informada.";
                return;
            }

            // Non-13th types accept months 1 to 12. The else-if is reached only for the two 13th
            // types and is true only for F13Parcial1Decimo, which needs a month below 12, so 11
            // passes and 12 fails. F13Integral accepts months above 11.
            if (tipoFolhaDefinirCalculoComboBox.TipoFolhaSelecionado != TipoFolha.F13Integral &&
                tipoFolhaDefinirCalculoComboBox.TipoFolhaSelecionado != TipoFolha.F13Parcial1Decimo)
            {
                e.ErrorMessage = string.Format("O mês de competência do cálculo '{0}' deve ser inferior a '13'", WK.EnumHelper.GetDescricao(tipoFolhaDefinirCalculoComboBox.TipoFolhaSelecionado));
                e.IsValid = (competenciaDefinirCalculoTextBox.Competencia.Mes < 13);
            }else if (tipoFolhaDefinirCalculoComboBox.TipoFolhaSelecionado != TipoFolha.F13Integral)
            {
                e.ErrorMessage = string.Format("O mês de competência do cálculo '{0}' deve ser inferior a '12'", WK.EnumHelper.GetDescricao(tipoFolhaDefinirCalculoComboBox.TipoFolhaSelecionado));
                e.IsValid = (competenciaDefinirCalculoTextBox.Competencia.Mes < 12);
            }
            else
            {
                e.ErrorMessage = string.Format("O mês de competência do cálculo '{0}' deve ser '13'", WK.EnumHelper.GetDescricao(tipoFolhaDefinirCalculoComboBox.TipoFolhaSelecionado));
                e.IsValid = (competenciaDefinirCalculoTextBox.Competencia.Mes > 11);
            }
        }

        /// <summary>
        /// Proposes a period end from its start, or returns DateTime.MinValue when there is no
        /// suggestion (zeroed start, or a type not listed).
        /// </summary>
        private DateTime SugereDataFinal(DateTime dataInicial)
        {
            DateTime sugestaoFinal = DateTime.MinValue;
            if (DateTimeHelper.EhDataZerada(dataInicial))
                return sugestaoFinal;

            // Monthly-like types end one day before the same day next month: a start on day 16
            // gives day 15 of the following month. AddMonths clamps to the month's last day, so a
            // start on day 31 followed by a 30-day month gives day 29.
            if (tipoFolhaDefinirCalculoComboBox.TipoFolhaSelecionado == TipoFolha.Mensal ||
                tipoFolhaDefinirCalculoComboBox.TipoFolhaSelecionado == TipoFolha.F13Integral ||
                tipoFolhaDefinirCalculoComboBox.TipoFolhaSelecionado == TipoFolha.F13Parcial1Decimo ||
                tipoFolhaDefinirCalculoComboBox.TipoFolhaSelecionado == TipoFolha.Adiantamento)
                sugestaoFinal = dataInicial.AddMonths(1).AddDays(-1);
            else if (tipoFolhaDefinirCalculoComboBox.TipoFolhaSelecionado == TipoFolha.Quinzenal)
                sugestaoFinal = dataInicial.AddDays(14);
            else if (tipoFolhaDefinirCalculoComboBox.TipoFolhaSelecionado == TipoFolha.F13Quinzenal)
            {
                // F13Quinzenal ends on the last day of the start's month, whatever day it started.
                DateTime diaDepois = new DateTime(dataInicial.Year, dataInicial.Month, 1).AddMonths(1);
                sugestaoFinal = diaDepois.AddDays(-1);
            }

            return sugestaoFinal;
        }

        /// <summary>
        /// Leaving the start box overwrites the point end date whenever a suggestion exists,
        /// replacing any end typed earlier.
        /// </summary>
        private void periodoPontoInicialDefinirCalculoTextBox_Leave(object sender, EventArgs e)
        {
            DateTime dataSugestao = SugereDataFinal(((DataTextBox)sender).Data);
            if (dataSugestao != DateTime.MinValue)
                periodoPontoFinalDefinirCalculoTextBox.Data = dataSugestao;
        }

        /// <summary>
        /// Uses the same rule as the point period, applied to the payroll period.
        /// </summary>
        private void periodoFolhaInicialDefinirCalculoTextBox_Leave(object sender, EventArgs e)
        {
            DateTime dataSugestao = SugereDataFinal(((DataTextBox)sender).Data);
            if (dataSugestao != DateTime.MinValue)
                periodoFolhaFinalDefinirCalculoTextBox.Data = dataSugestao;
        }

        /// <summary>
        /// Only while inserting with a competence filled, pre-sets the payment date to each 13th
        /// type's limit in the competence year, the same caps dataPagamentoCustomValidator
        /// enforces.
        /// </summary>
        private void tipoFolhaDefinirCalculoComboBox_Leave(object sender, EventArgs e)
        {
            if (!Editor.EmInclusao || (competenciaDefinirCalculoTextBox.Competencia == Competencia.MinValue))
                return;

            if (competenciaDefinirCalculoTextBox.Competencia != Competencia.MinValue)
            {
                if (tipoFolhaDefinirCalculoComboBox.TipoFolhaSelecionado == TipoFolha.F13Parcial1Decimo)
                    pagamentoDefinirCalculoTextBox.Data = new DateTime((int)(this.competenciaDefinirCalculoTextBox.Competencia.Ano), 11, 30);
                else if (tipoFolhaDefinirCalculoComboBox.TipoFolhaSelecionado == TipoFolha.F13Integral)
                    pagamentoDefinirCalculoTextBox.Data = new DateTime((int)(this.competenciaDefinirCalculoTextBox.Competencia.Ano), 12, 20);
            }
        }

        /// <summary>
        /// Keeps enabled controls and the motive validator in step with the chosen type.
        /// </summary>
        private void tipoFolhaDefinirCalculoComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            HabilitaControles();
        }

        /// <summary>
        /// Company selection is usable only while multi-company mode is on.
        /// </summary>
        private void selecaoFuncionariosControl_OnChangeMultiEmpresas(object sender, EventArgs e)
        {
            if (this.selecaoFuncionariosControl.MultiEmpresa)
                this.selecaoFuncionariosControl.HabilitarSelecao();
            else
                this.selecaoFuncionariosControl.DesabilitarSelecao();
        }

        /// <summary>
        /// Passes in single-company mode; in multi-company mode at least one company must be
        /// selected.
        /// </summary>
        private void empresasSelecionadasCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            e.IsValid = (!this.selecaoFuncionariosControl.MultiEmpresa || this.selecaoFuncionariosControl.EmpresasSelecionadas.Length > 0);
        }

        /// <summary>
        /// For Complementar, a reference is required. When
        /// RadarFolhaAppSettings.CriticarPeriodoLancamentos is set, the reference must also be
        /// Finalizado. The four period dates are then copied from the reference into their disabled
        /// boxes, which is how they get values before saving.
        /// </summary>
        private void folhaComplementarCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            if ((tipoFolhaDefinirCalculoComboBox.TipoFolhaSelecionado == TipoFolha.Complementar))
            {
                if (this.referenciaTextBox.CalculoSelecionado != null)
                {
                    if (RadarFolhaAppSettings.CriticarPeriodoLancamentos)
                    {
                        if (this.referenciaTextBox.CalculoSelecionado.TipoSituacaoCalculo != TipoSituacaoCalculo.Finalizado)
                        {
                            e.ErrorMessage = "Para definição de uma Folha Complementar, deve-se existir uma Folha Mensal calculada.";
                            e.IsValid = false;
                        }
                    }

                    periodoFolhaInicialDefinirCalculoTextBox.Data = this.referenciaTextBox.CalculoSelecionado.InicioFolha;
                    periodoFolhaFinalDefinirCalculoTextBox.Data =  this.referenciaTextBox.CalculoSelecionado.FinalFolha;
                    periodoPontoInicialDefinirCalculoTextBox.Data =  this.referenciaTextBox.CalculoSelecionado.InicioPonto;
                    periodoPontoFinalDefinirCalculoTextBox.Data =  this.referenciaTextBox.CalculoSelecionado.FinalPonto;
                }
                else
                {
                    e.ErrorMessage = "A referência para o cálculo complementar deve ser informada.";
                    e.IsValid = false;
                    return;
                }
            }
        }

        /// <summary>
        /// On load it starts the process record on the parent RadarDataForm: date, cleared
        /// counters, entry time, the function code and, when a company is open, its user.
        /// </summary>
        private void DefinirCalculoUserControl_Load(object sender, EventArgs e)
        {
            RadarDataForm.SetProcessoData(DateTime.Today);
            RadarDataForm.SetNuloContadores();
            RadarDataForm.SetProcessoHoraEntrada(DateTime.Now);
            RadarDataForm.Funcao = 41;
            RadarDataForm.SetProcessoFuncao();

            if (WK.Radar.RadarInstance.EmpresaAtual != null)
                RadarDataForm.SetProcessoUsuario(WK.Radar.RadarInstance.EmpresaAtual.IdUsuario);
        }

        /// <summary>
        /// Keeps the competence inside the company's movement period and after the lock month.
        /// </summary>
        private void periodosCompetenciaCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            e.IsValid = true;

            // validação força o usuário a informar uma competência dentro dos limites do período de movimentação informado no Radar Empresarial.
            var periodoMovimentacao = editor.BizEmpresaAtual.LePeriodoMovimentacaoBloqueio();
            // A new calculation must lie between InicioMovimentacao and TerminoMovimentacao,
            // inclusive, and after BloquearAte: with the lock at month 6, month 6 fails and month
            // 7 passes if it is in range. All three checks run, so the message of the last one
            // that fails is the one shown.
            if (editor.EmInclusao)
            {
                if (competenciaDefinirCalculoTextBox.Competencia.ParaMesAno() < periodoMovimentacao.InicioMovimentacao)
                {
                    e.IsValid = false;
                    e.ErrorMessage = string.Format("Competência deve ser maior ou igual ao campo \"Mês Inicial\" do período de movimentação do Radar Empresarial ({0}).", periodoMovimentacao.InicioMovimentacao.ToString());
                }
               
                if (competenciaDefinirCalculoTextBox.Competencia.ParaMesAno() > periodoMovimentacao.TerminoMovimentacao)
                {
                    e.IsValid = false;
                    e.ErrorMessage = string.Format("Competência deve ser menor ou igual ao campo \"Mês Final\" do período de movimentação do Radar Empresarial ({0}).", periodoMovimentacao.TerminoMovimentacao.ToString());
                }

                if (competenciaDefinirCalculoTextBox.Competencia.ParaMesAno() <= periodoMovimentacao.BloquearAte)
                {
                    e.IsValid = false;
                    e.ErrorMessage = string.Format("Competência deve ser maior que o mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodoMovimentacao.BloquearAte.ToString());
                }
            }
            else
            {
                // An existing calculation may be altered only while its competence is after the
                // lock month; the movement window is not checked here.
                if (competenciaDefinirCalculoTextBox.Competencia.ParaMesAno() <= periodoMovimentacao.BloquearAte)
                {
                    e.IsValid = false;
                    e.ErrorMessage = string.Format("Não é permitido alterar definições de cálculos com competência menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodoMovimentacao.BloquearAte.ToString());
                }
            }
        }
	}
}
