/*
 * This window shows and runs provision calculations. A competence tree on the left loads provision
 * records into the grid through a ProvisoesRegistroEditor. The chosen record is shown read-only,
 * with 13th-salary and vacation totals and an employee selection tab. When a company opens, every
 * calculation is cached in HashCalculos, the tree range is widened to cover integrated payroll
 * calculations, and a provision record is written for each one that lacks it. Calcular checks the
 * lock period and asks about user-edited values, then runs the editor's save on a background
 * thread behind a modal progress dialog. Closing the company empties the grid, tree and selection.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;

using WK;
using WK.Windows;
using WK.Windows.Forms;

using WK.Radar;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Windows;
using WK.Radar.Folha.Objetos;

namespace FPCalcProv
{

	/// <summary>
	/// Record display and saving are driven by the inherited Editor, which the constructor sets
	/// before any handler can run.
	/// </summary>
	internal sealed class MainForm : RadarDataForm
	{
		private RadarStatusBar radarStatusBar;
		private RadarCommandList radarCommandList;
		private RadarToolBar radarToolBar;
		private MenuItem exibirConfigurarListaPlaceHolderMenuItem;
		private MenuItem exibirConfigurarListaMenuItem;
		private MainMenu mainMenu;
		private MenuItem arquivoMenuItem;
		private MenuItem arquivoAbrirEmpresaMenuItem;
		private MenuItem arquivoFecharEmpresaMenuItem;
		private MenuItem arquivoSairMenuItem;
		private MenuItem editarMenuItem;
		private MenuItem editarRecortarMenuItem;
		private MenuItem editarCopiarMenuItem;
		private MenuItem editarColarMenuItem;
		private MenuItem editarIncluirMenuItem;
		private MenuItem exibirMenuItem;
		private MenuItem exibirBarraStatusMenuItem;
		private MenuItem exibirFiltroMenuItem;
		private MenuItem separator2MenuItem;
		private MenuItem separator3MenuItem;
		private MenuItem separadorMenuItem4;
		private MenuItem ajudaMenuItem;
		private MenuItem ajudaAjudaRadarMenuItem;
		private MenuItem ajudaConteudoIndiceMenuItem;
		private MenuItem separator5MenuItem;
		private MenuItem ajudaSobreMenuItem;
		private MenuItem exibirAtualizarMenuItem;
		private MenuItem menuItem2;
		private FormDataBinder formDataBinder;
		private MenuItem editarExcluirMenuItem;
		private MenuItem editarLimparMenuItem;
		private MenuItem exibirBarraFerramentasMenuItem;
		private WKGridColumn periodoGridColumn;
		private WKGridColumn competenciaGridColumn;
		private WKGridColumn codigoGridColumn;

		private System.Windows.Forms.Panel panel2;
		private WKSplitter vertSplitter;
		private System.Windows.Forms.Panel panel1;
		private CalculoGrid calculosGrid;
		private WKSplitter horzSplitter;
		private System.Windows.Forms.Panel dataPanel;
		private WKTabControl calculoTabControl;
		private System.Windows.Forms.TabPage calculoTabPage;
		private System.Windows.Forms.TabPage selecaoTabPage;
		private System.Windows.Forms.Label statusLabel;
		private System.Windows.Forms.Label acaoLabel;
		private System.Windows.Forms.Button cancelarButton;
		private System.Windows.Forms.Button okButton;
		private WKGridColumn grdColumnTipoFolha;
		private CompetenciaTreeView competenciaTreeView;
		private SelecaoFuncionariosControl selecaoFuncionariosControl;

		/// <summary>
		/// The cast yields null only if the base editor is of another type; the constructor always
		/// installs a ProvisoesRegistroEditor.
		/// </summary>
		internal ProvisoesRegistroEditor Editor
		{
			get { return base.Editor as ProvisoesRegistroEditor; }
		}

		/// <summary>
		/// Created on first use. It maps calculation Id to its Calculo, is filled in
		/// OnInicializouEmpresa and is read in OnMostraRegistros to build the employee filter.
		/// </summary>
		private System.Collections.Hashtable HashCalculos
		{
			get
			{
				if (this.hashCalculos == null)
					this.hashCalculos = new System.Collections.Hashtable();

				return hashCalculos;
			}	
		}

		private System.Collections.Hashtable hashCalculos = null;
		private WKGridColumn situacaoGridColumn;
		private System.Windows.Forms.Button calcularButton;
		private System.Windows.Forms.Label situacaoLabel;
		private System.Windows.Forms.Label label21;
		private MascaraTextBox codigoTextBox;
		private CompetenciaTextBox competenciaTextBox;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private DataTextBox finalPeriodoTextBox;
		private DataTextBox inicioPeriodoTextBox;
		private WKTabControl wkTotalProvisaoTabControl;
		private System.Windows.Forms.TabPage decimoTerceiroTabPage;
		private System.Windows.Forms.TabPage feriasTabPage;
		private TotalizadorProvisaoUserControl totalizadorProvisao13UserControl;
		private TotalizadorProvisaoUserControl totalizadorProvisaoFeriasUserControl;
		/// <summary>
		/// Signature of OnGravaCalculos, so that calcularButton_Click can start the save with
		/// BeginInvoke off the UI thread.
		/// </summary>
		private delegate void GravaCalculosEventHandler(CalculoProvisaoTag calculoTag);
		private System.Windows.Forms.ImageList imageList;
		private System.Windows.Forms.ToolBarButton provisoesToolBarButton;
		private Command exibirProvisoesCommand;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// The editor is assigned before InitializeComponent. WKInitializeForm comes after it,
		/// because it touches controls and commands the designer creates.
		/// </summary>
		public MainForm()	{
			base.Editor = new ProvisoesRegistroEditor();
			Editor.RegistrosGravados+= new RegistroEventHandler(this.OnRegistrosGravados);

			InitializeComponent();
			calculosGrid.GridControl.CellDoubleClick+= new Syncfusion.Windows.Forms.Grid.GridCellClickEventHandler(OnCellDoubleClick);
			WKInitializeForm();

			// idx is the image count before the append, so it is the index the appended icon
			// receives; the provisions button is pointed at it below.
			int idx = this.radarToolBar.ImageList.Images.Count;
			this.radarToolBar.ImageList.Images.Add(this.imageList.Images[0]);

			// With posicao 11 the provisions button goes in at index 12 and a separator at index
			// 14.
			int posicao = 11;
			this.radarToolBar.Buttons.RemoveAt(idx + 1);
			this.radarToolBar.Buttons.Insert(posicao + 1, this.provisoesToolBarButton);

			ToolBarButton tbSeparador = new ToolBarButton();
			tbSeparador.Style = ToolBarButtonStyle.Separator;
			this.radarToolBar.Buttons.Insert(posicao + 3, tbSeparador);

			this.provisoesToolBarButton.ImageIndex = idx;

			SetFocusInPrimeiroControle();
		}

		/// <summary>
		/// Filter, include and exclude are hidden in both the toolbar and the menu, so the user
		/// cannot add or delete records here. The editor is then tied to the status bar and grid,
		/// and the menu items and the action label are bound to the command list.
		/// </summary>
		private void WKInitializeForm()
		{
			this.radarToolBar.FiltroToolBarButton.Visible	= false;
			this.radarToolBar.IncluirToolBarButton.Visible	= false;
			this.radarToolBar.ExcluirToolBarButton.Visible	= false;
			this.exibirFiltroMenuItem.Visible				= false;
			this.editarIncluirMenuItem.Visible				= false;
			this.editarExcluirMenuItem.Visible				= false;

			Editor.StatusBar							= this.radarStatusBar;
			calculosGrid.Editor							= this.Editor;
			Editor.MostraRegistros						+= new RegistroEventHandler(OnMostraRegistros);
			Editor.RecuperaRegistros					+= new RegistroEventHandler(OnRecuperaRegistros);

			this.radarCommandList.SetCommand(this.arquivoAbrirEmpresaMenuItem,		this.radarCommandList.AbreEmpresaCommand);
			this.radarCommandList.SetCommand(this.arquivoFecharEmpresaMenuItem,		this.radarCommandList.FechaEmpresaCommand);
			this.radarCommandList.SetCommand(this.exibirAtualizarMenuItem,			this.radarCommandList.AtualizarCommand);
			this.radarCommandList.SetCommand(this.acaoLabel,						this.radarCommandList.AlteracaoConsultaCommand);

			this.radarCommandList.SetCommand(this.editarIncluirMenuItem,			this.radarCommandList.IncluirCommand);
			this.radarCommandList.SetCommand(this.editarExcluirMenuItem,			this.radarCommandList.ExcluirCommand);

			this.radarCommandList.SetCommand(this.exibirBarraStatusMenuItem,		this.radarCommandList.ExibirBarraStatusCommand);
			this.radarCommandList.SetCommand(this.exibirBarraFerramentasMenuItem,	this.radarCommandList.ExibirBarraFerramentasCommand);

			this.radarCommandList.SetCommand(this.editarLimparMenuItem,				this.radarCommandList.LimparCommand);
			this.radarCommandList.SetCommand(this.editarRecortarMenuItem,			this.radarCommandList.RecortarCommand);
			this.radarCommandList.SetCommand(this.editarCopiarMenuItem,				this.radarCommandList.CopiarCommand);
			this.radarCommandList.SetCommand(this.editarColarMenuItem,				this.radarCommandList.ColarCommand);

			this.radarCommandList.SetCommand(this.ajudaAjudaRadarMenuItem,			this.radarCommandList.AjudaDoRadarCommand);
			this.radarCommandList.SetCommand(this.ajudaConteudoIndiceMenuItem,		this.radarCommandList.ConteudoEIndiceCommand);
			this.radarCommandList.SetCommand(this.ajudaSobreMenuItem,				this.radarCommandList.SobreCommand);
			this.radarCommandList.SetCommand(this.arquivoSairMenuItem,				this.radarCommandList.SairCommand);
			// This item's submenu is rebuilt each time it is selected, in
			// exibirConfigurarListaMenuItem_Select.
			this.radarCommandList.SetCommand(this.exibirConfigurarListaMenuItem,	this.radarCommandList.EmptyCommand);

			// The About item takes the running application's name.
			this.ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome;

			this.radarToolBar.FiltroToolBarButton.Visible	= false;
			this.radarToolBar.ExcluirToolBarButton.Visible	= false;
			this.radarToolBar.IncluirToolBarButton.Visible	= false;
			this.radarToolBar.ExcluirToolBarButton.Visible	= false;
			this.radarToolBar.AlterarToolBarButton.Visible	= false;
			this.radarToolBar.LocalizarToolBarButton.Visible	= false;
			this.radarToolBar.SobreToolBarButton.Visible		= false;

			// The provisions toolbar command's availability is updated by the command list's
			// open-company check.
			this.exibirProvisoesCommand.CommandUpdate += new CommandUpdateEventHandler(RadarCommandList.TemEmpresaAbertaCommandUpdate);

			// Starts in the same empty inclusion state that OnFechouEmpresa returns to.
			Editor.OnInclusao();

			// These company events let the form fill itself on open and empty itself on close.
			RadarInstance.InicializouEmpresa+= new EmpresaEventHandler(this.OnInicializouEmpresa);
			RadarInstance.FechouEmpresa+= new EmpresaEventHandler(this.OnFechouEmpresa);
		}

		/// <summary>
		/// The employee list of the first record is replaced by the current Seleção tab marks. The
		/// cast is not checked, so a record that is not a CalculoProvisao would throw.
		/// </summary>
		private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
		{
			CalculoProvisao cal = e.Registros[0].Editado as CalculoProvisao;
			cal.LimpaFuncionarios();
			// Adiciona os funcionários que estão no grid.
			cal.AdicionaFuncionario(this.selecaoFuncionariosControl.Selecionados);
		}

		/// <summary>
		/// Disposes the designer container along with the components registered in it, such as the
		/// command list, menu and image list.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Designer-generated layout. The Período and Código grid columns have no MappingName;
		/// their text is filled in provisaoPeriodoGrid_LoadCellStyle.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.periodoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.competenciaGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.codigoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.exibirConfigurarListaMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirConfigurarListaPlaceHolderMenuItem = new System.Windows.Forms.MenuItem();
			this.provisoesToolBarButton = new System.Windows.Forms.ToolBarButton();
			this.exibirProvisoesCommand = new WK.Windows.Forms.Command(this.components);
			this.radarToolBar = new WK.Radar.Windows.RadarToolBar();
			this.radarCommandList = new WK.Radar.Windows.RadarCommandList(this.components);
			this.radarStatusBar = new WK.Radar.Windows.RadarStatusBar();
			this.arquivoMenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoAbrirEmpresaMenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoFecharEmpresaMenuItem = new System.Windows.Forms.MenuItem();
			this.separator2MenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoSairMenuItem = new System.Windows.Forms.MenuItem();
			this.editarMenuItem = new System.Windows.Forms.MenuItem();
			this.editarRecortarMenuItem = new System.Windows.Forms.MenuItem();
			this.editarCopiarMenuItem = new System.Windows.Forms.MenuItem();
			this.editarColarMenuItem = new System.Windows.Forms.MenuItem();
			this.separator3MenuItem = new System.Windows.Forms.MenuItem();
			this.editarIncluirMenuItem = new System.Windows.Forms.MenuItem();
			this.editarExcluirMenuItem = new System.Windows.Forms.MenuItem();
			this.editarLimparMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirBarraStatusMenuItem = new System.Windows.Forms.MenuItem();
			this.separadorMenuItem4 = new System.Windows.Forms.MenuItem();
			this.exibirBarraFerramentasMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirAtualizarMenuItem = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.exibirFiltroMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaAjudaRadarMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaConteudoIndiceMenuItem = new System.Windows.Forms.MenuItem();
			this.separator5MenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaSobreMenuItem = new System.Windows.Forms.MenuItem();
			this.vertSplitter = new WK.Windows.Forms.WKSplitter();
			this.horzSplitter = new WK.Windows.Forms.WKSplitter();
			this.calculoTabControl = new WK.Windows.Forms.WKTabControl();
			this.calculoTabPage = new System.Windows.Forms.TabPage();
			this.wkTotalProvisaoTabControl = new WK.Windows.Forms.WKTabControl();
			this.decimoTerceiroTabPage = new System.Windows.Forms.TabPage();
			this.feriasTabPage = new System.Windows.Forms.TabPage();
			this.situacaoLabel = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.codigoTextBox = new WK.Radar.Windows.MascaraTextBox();
			this.competenciaTextBox = new WK.Radar.Folha.Windows.CompetenciaTextBox();
			this.label20 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.finalPeriodoTextBox = new WK.Windows.Forms.DataTextBox();
			this.inicioPeriodoTextBox = new WK.Windows.Forms.DataTextBox();
			this.selecaoTabPage = new System.Windows.Forms.TabPage();
			this.selecaoFuncionariosControl = new WK.Radar.Windows.SelecaoFuncionariosControl();
			this.statusLabel = new System.Windows.Forms.Label();
			this.acaoLabel = new System.Windows.Forms.Label();
			this.cancelarButton = new System.Windows.Forms.Button();
			this.okButton = new System.Windows.Forms.Button();
			this.calcularButton = new System.Windows.Forms.Button();
			this.situacaoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.competenciaTreeView = new WK.Radar.Folha.Windows.CompetenciaTreeView();
			this.grdColumnTipoFolha = new WK.Windows.Forms.WKGridColumn();
			this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
			this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
			this.panel2 = new System.Windows.Forms.Panel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.dataPanel = new System.Windows.Forms.Panel();
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.totalizadorProvisao13UserControl = new TotalizadorProvisaoUserControl();
			this.totalizadorProvisaoFeriasUserControl = new TotalizadorProvisaoUserControl();
			this.calculosGrid = new CalculoGrid();
			((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).BeginInit();
			this.calculoTabControl.SuspendLayout();
			this.calculoTabPage.SuspendLayout();
			this.wkTotalProvisaoTabControl.SuspendLayout();
			this.decimoTerceiroTabPage.SuspendLayout();
			this.feriasTabPage.SuspendLayout();
			this.selecaoTabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.selecaoFuncionariosControl)).BeginInit();
			this.panel2.SuspendLayout();
			this.panel1.SuspendLayout();
			this.dataPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.calculosGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// periodoGridColumn
			// 
			this.periodoGridColumn.MappingName = null;
			this.periodoGridColumn.Text = "Período";
			// 
			// competenciaGridColumn
			// 
			this.competenciaGridColumn.MappingName = "Competencia";
			this.competenciaGridColumn.Text = "Competência";
			// 
			// codigoGridColumn
			// 
			this.codigoGridColumn.MappingName = null;
			this.codigoGridColumn.Text = "Código";
			// 
			// exibirConfigurarListaMenuItem
			// 
			this.radarCommandList.SetCommand(this.exibirConfigurarListaMenuItem, null);
			this.exibirConfigurarListaMenuItem.Index = 6;
			this.exibirConfigurarListaMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.exibirConfigurarListaPlaceHolderMenuItem});
			this.exibirConfigurarListaMenuItem.Text = "&Configurar Lista";
			this.exibirConfigurarListaMenuItem.Select += new System.EventHandler(this.exibirConfigurarListaMenuItem_Select);
			// 
			// exibirConfigurarListaPlaceHolderMenuItem
			// 
			this.radarCommandList.SetCommand(this.exibirConfigurarListaPlaceHolderMenuItem, null);
			this.exibirConfigurarListaPlaceHolderMenuItem.Index = 0;
			this.exibirConfigurarListaPlaceHolderMenuItem.Text = "";
			// 
			// exibirProvisoesCommand
			// 
			this.exibirProvisoesCommand.Description = "Exibir Conferência Individual";
			this.exibirProvisoesCommand.ToolTipText = "Exibir Conferência Individual";
			this.exibirProvisoesCommand.UpdateOnly = false;
			this.exibirProvisoesCommand.CommandExecute += new System.EventHandler(this.exibirProvisoesCommand_CommandExecute);
			// 
			// radarToolBar
			// 
			this.radarToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.formDataBinder.SetBindActions(this.radarToolBar, WK.Windows.Forms.DataBindActions.Exibir);
			this.formDataBinder.SetBindFormat(this.radarToolBar, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.radarToolBar, null);
			this.radarToolBar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.provisoesToolBarButton});
			this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
			this.radarToolBar.DropDownArrows = true;
			this.radarToolBar.Location = new System.Drawing.Point(0, 0);
			this.radarToolBar.Name = "radarToolBar";
			this.radarToolBar.RadarCommandList = this.radarCommandList;
			this.radarToolBar.ShowToolTips = true;
			this.radarToolBar.Size = new System.Drawing.Size(891, 27);
			this.radarToolBar.TabIndex = 0;
			// 
			// radarCommandList
			// 
			this.radarCommandList.Commands.AddRange(new WK.Windows.Forms.Command[] {
            this.exibirProvisoesCommand});
			this.radarCommandList.StatusBar = this.radarStatusBar;
			this.radarCommandList.ToolBar = this.radarToolBar;
			this.radarCommandList.SetCommand(this.provisoesToolBarButton, this.exibirProvisoesCommand);
			this.provisoesToolBarButton.Name = "provisoesToolBarButton";
			// 
			// radarStatusBar
			// 
			this.formDataBinder.SetBindActions(this.radarStatusBar, WK.Windows.Forms.DataBindActions.Exibir);
			this.formDataBinder.SetBindFormat(this.radarStatusBar, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.radarStatusBar, null);
			this.radarCommandList.SetCommand(this.radarStatusBar, null);
			this.radarStatusBar.Location = new System.Drawing.Point(0, 660);
			this.radarStatusBar.Name = "radarStatusBar";
			this.radarStatusBar.ShowPanels = true;
			this.radarStatusBar.Size = new System.Drawing.Size(891, 22);
			this.radarStatusBar.TabIndex = 1;
			// 
			// arquivoMenuItem
			// 
			this.radarCommandList.SetCommand(this.arquivoMenuItem, null);
			this.arquivoMenuItem.Index = 0;
			this.arquivoMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.arquivoAbrirEmpresaMenuItem,
            this.arquivoFecharEmpresaMenuItem,
            this.separator2MenuItem,
            this.arquivoSairMenuItem});
			this.arquivoMenuItem.Text = "&Arquivo";
			// 
			// arquivoAbrirEmpresaMenuItem
			// 
			this.radarCommandList.SetCommand(this.arquivoAbrirEmpresaMenuItem, null);
			this.arquivoAbrirEmpresaMenuItem.Index = 0;
			this.arquivoAbrirEmpresaMenuItem.Text = "&Abrir Empresa...";
			// 
			// arquivoFecharEmpresaMenuItem
			// 
			this.radarCommandList.SetCommand(this.arquivoFecharEmpresaMenuItem, null);
			this.arquivoFecharEmpresaMenuItem.Index = 1;
			this.arquivoFecharEmpresaMenuItem.Text = "&Fechar Empresa";
			// 
			// separator2MenuItem
			// 
			this.radarCommandList.SetCommand(this.separator2MenuItem, null);
			this.separator2MenuItem.Index = 2;
			this.separator2MenuItem.Text = "-";
			// 
			// arquivoSairMenuItem
			// 
			this.radarCommandList.SetCommand(this.arquivoSairMenuItem, null);
			this.arquivoSairMenuItem.Index = 3;
			this.arquivoSairMenuItem.Text = "&Sair";
			this.arquivoSairMenuItem.Click += new System.EventHandler(this.OnSair);
			// 
			// editarMenuItem
			// 
			this.radarCommandList.SetCommand(this.editarMenuItem, null);
			this.editarMenuItem.Index = 1;
			this.editarMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.editarRecortarMenuItem,
            this.editarCopiarMenuItem,
            this.editarColarMenuItem,
            this.separator3MenuItem,
            this.editarIncluirMenuItem,
            this.editarExcluirMenuItem,
            this.editarLimparMenuItem});
			this.editarMenuItem.Text = "&Editar";
			// 
			// editarRecortarMenuItem
			// 
			this.radarCommandList.SetCommand(this.editarRecortarMenuItem, null);
			this.editarRecortarMenuItem.Index = 0;
			this.editarRecortarMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
			this.editarRecortarMenuItem.Text = "&Recortar";
			// 
			// editarCopiarMenuItem
			// 
			this.radarCommandList.SetCommand(this.editarCopiarMenuItem, null);
			this.editarCopiarMenuItem.Index = 1;
			this.editarCopiarMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
			this.editarCopiarMenuItem.Text = "&Copiar";
			// 
			// editarColarMenuItem
			// 
			this.radarCommandList.SetCommand(this.editarColarMenuItem, null);
			this.editarColarMenuItem.Index = 2;
			this.editarColarMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
			this.editarColarMenuItem.Text = "Co&lar";
			// 
			// separator3MenuItem
			// 
			this.radarCommandList.SetCommand(this.separator3MenuItem, null);
			this.separator3MenuItem.Index = 3;
			this.separator3MenuItem.Text = "-";
			// 
			// editarIncluirMenuItem
			// 
			this.radarCommandList.SetCommand(this.editarIncluirMenuItem, null);
			this.editarIncluirMenuItem.Index = 4;
			this.editarIncluirMenuItem.Text = "&Incluir";
			// 
			// editarExcluirMenuItem
			// 
			this.radarCommandList.SetCommand(this.editarExcluirMenuItem, null);
			this.editarExcluirMenuItem.Index = 5;
			this.editarExcluirMenuItem.Text = "&Excluir";
			// 
			// editarLimparMenuItem
			// 
			this.radarCommandList.SetCommand(this.editarLimparMenuItem, null);
			this.editarLimparMenuItem.Index = 6;
			this.editarLimparMenuItem.Text = "&Limpar";
			// 
			// exibirMenuItem
			// 
			this.radarCommandList.SetCommand(this.exibirMenuItem, null);
			this.exibirMenuItem.Index = 2;
			this.exibirMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.exibirBarraStatusMenuItem,
            this.separadorMenuItem4,
            this.exibirBarraFerramentasMenuItem,
            this.exibirAtualizarMenuItem,
            this.menuItem2,
            this.exibirFiltroMenuItem,
            this.exibirConfigurarListaMenuItem});
			this.exibirMenuItem.Text = "E&xibir";
			// 
			// exibirBarraStatusMenuItem
			// 
			this.radarCommandList.SetCommand(this.exibirBarraStatusMenuItem, null);
			this.exibirBarraStatusMenuItem.Index = 0;
			this.exibirBarraStatusMenuItem.Text = "Barra de &Status";
			// 
			// separadorMenuItem4
			// 
			this.radarCommandList.SetCommand(this.separadorMenuItem4, null);
			this.separadorMenuItem4.Index = 1;
			this.separadorMenuItem4.Text = "-";
			// 
			// exibirBarraFerramentasMenuItem
			// 
			this.radarCommandList.SetCommand(this.exibirBarraFerramentasMenuItem, null);
			this.exibirBarraFerramentasMenuItem.Index = 2;
			this.exibirBarraFerramentasMenuItem.Text = "Barra de &Ferramentas";
			// 
			// exibirAtualizarMenuItem
			// 
			this.radarCommandList.SetCommand(this.exibirAtualizarMenuItem, null);
			this.exibirAtualizarMenuItem.Index = 3;
			this.exibirAtualizarMenuItem.Shortcut = System.Windows.Forms.Shortcut.F5;
			this.exibirAtualizarMenuItem.Text = "&Atualizar";
			// 
			// menuItem2
			// 
			this.radarCommandList.SetCommand(this.menuItem2, null);
			this.menuItem2.Index = 4;
			this.menuItem2.Text = "-";
			// 
			// exibirFiltroMenuItem
			// 
			this.radarCommandList.SetCommand(this.exibirFiltroMenuItem, null);
			this.exibirFiltroMenuItem.Index = 5;
			this.exibirFiltroMenuItem.Text = "&Filtro...";
			// 
			// ajudaMenuItem
			// 
			this.radarCommandList.SetCommand(this.ajudaMenuItem, null);
			this.ajudaMenuItem.Index = 3;
			this.ajudaMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.ajudaAjudaRadarMenuItem,
            this.ajudaConteudoIndiceMenuItem,
            this.separator5MenuItem,
            this.ajudaSobreMenuItem});
			this.ajudaMenuItem.Text = "Aj&uda";
			// 
			// ajudaAjudaRadarMenuItem
			// 
			this.radarCommandList.SetCommand(this.ajudaAjudaRadarMenuItem, null);
			this.ajudaAjudaRadarMenuItem.Index = 0;
			this.ajudaAjudaRadarMenuItem.Text = "&Ajuda do Radar";
			// 
			// ajudaConteudoIndiceMenuItem
			// 
			this.radarCommandList.SetCommand(this.ajudaConteudoIndiceMenuItem, null);
			this.ajudaConteudoIndiceMenuItem.Index = 1;
			this.ajudaConteudoIndiceMenuItem.Text = "&Conteúdo e Índice";
			// 
			// separator5MenuItem
			// 
			this.radarCommandList.SetCommand(this.separator5MenuItem, null);
			this.separator5MenuItem.Index = 2;
			this.separator5MenuItem.Text = "-";
			// 
			// ajudaSobreMenuItem
			// 
			this.radarCommandList.SetCommand(this.ajudaSobreMenuItem, null);
			this.ajudaSobreMenuItem.Index = 3;
			this.ajudaSobreMenuItem.Text = "&Sobre";
			// 
			// vertSplitter
			// 
			this.formDataBinder.SetBindActions(this.vertSplitter, WK.Windows.Forms.DataBindActions.Exibir);
			this.formDataBinder.SetBindFormat(this.vertSplitter, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.vertSplitter, null);
			this.radarCommandList.SetCommand(this.vertSplitter, null);
			this.vertSplitter.Location = new System.Drawing.Point(170, 27);
			this.vertSplitter.Name = "vertSplitter";
			this.vertSplitter.Size = new System.Drawing.Size(3, 633);
			this.vertSplitter.TabIndex = 22;
			this.vertSplitter.TabStop = false;
			// 
			// horzSplitter
			// 
			this.formDataBinder.SetBindActions(this.horzSplitter, WK.Windows.Forms.DataBindActions.Exibir);
			this.formDataBinder.SetBindFormat(this.horzSplitter, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.horzSplitter, null);
			this.radarCommandList.SetCommand(this.horzSplitter, null);
			this.horzSplitter.Dock = System.Windows.Forms.DockStyle.Top;
			this.horzSplitter.Location = new System.Drawing.Point(173, 114);
			this.horzSplitter.Name = "horzSplitter";
			this.horzSplitter.Size = new System.Drawing.Size(718, 3);
			this.horzSplitter.TabIndex = 26;
			this.horzSplitter.TabStop = false;
			// 
			// calculoTabControl
			// 
			this.calculoTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.calculoTabControl, WK.Windows.Forms.DataBindActions.Exibir);
			this.formDataBinder.SetBindFormat(this.calculoTabControl, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.calculoTabControl, null);
			this.radarCommandList.SetCommand(this.calculoTabControl, null);
			this.calculoTabControl.Controls.Add(this.calculoTabPage);
			this.calculoTabControl.Controls.Add(this.selecaoTabPage);
			this.calculoTabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
			this.calculoTabControl.Location = new System.Drawing.Point(10, 32);
			this.calculoTabControl.Name = "calculoTabControl";
			this.calculoTabControl.SelectedIndex = 0;
			this.calculoTabControl.Size = new System.Drawing.Size(693, 473);
			this.calculoTabControl.TabIndex = 1;
			// 
			// calculoTabPage
			// 
			this.calculoTabPage.Controls.Add(this.wkTotalProvisaoTabControl);
			this.calculoTabPage.Controls.Add(this.situacaoLabel);
			this.calculoTabPage.Controls.Add(this.label21);
			this.calculoTabPage.Controls.Add(this.codigoTextBox);
			this.calculoTabPage.Controls.Add(this.competenciaTextBox);
			this.calculoTabPage.Controls.Add(this.label20);
			this.calculoTabPage.Controls.Add(this.label19);
			this.calculoTabPage.Controls.Add(this.label4);
			this.calculoTabPage.Controls.Add(this.label3);
			this.calculoTabPage.Controls.Add(this.finalPeriodoTextBox);
			this.calculoTabPage.Controls.Add(this.inicioPeriodoTextBox);
			this.calculoTabPage.Location = new System.Drawing.Point(4, 22);
			this.calculoTabPage.Name = "calculoTabPage";
			this.calculoTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.calculoTabPage.Size = new System.Drawing.Size(685, 447);
			this.calculoTabPage.TabIndex = 1;
			this.calculoTabPage.Text = "Cálculo";
			this.calculoTabPage.UseVisualStyleBackColor = true;
			// 
			// wkTotalProvisaoTabControl
			// 
			this.wkTotalProvisaoTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.wkTotalProvisaoTabControl, WK.Windows.Forms.DataBindActions.Exibir);
			this.formDataBinder.SetBindFormat(this.wkTotalProvisaoTabControl, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.wkTotalProvisaoTabControl, null);
			this.radarCommandList.SetCommand(this.wkTotalProvisaoTabControl, null);
			this.wkTotalProvisaoTabControl.Controls.Add(this.decimoTerceiroTabPage);
			this.wkTotalProvisaoTabControl.Controls.Add(this.feriasTabPage);
			this.wkTotalProvisaoTabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
			this.wkTotalProvisaoTabControl.Location = new System.Drawing.Point(3, 107);
			this.wkTotalProvisaoTabControl.Name = "wkTotalProvisaoTabControl";
			this.wkTotalProvisaoTabControl.SelectedIndex = 0;
			this.wkTotalProvisaoTabControl.Size = new System.Drawing.Size(682, 337);
			this.wkTotalProvisaoTabControl.TabIndex = 24;
			// 
			// decimoTerceiroTabPage
			// 
			this.decimoTerceiroTabPage.Controls.Add(this.totalizadorProvisao13UserControl);
			this.decimoTerceiroTabPage.Location = new System.Drawing.Point(4, 22);
			this.decimoTerceiroTabPage.Name = "decimoTerceiroTabPage";
			this.decimoTerceiroTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.decimoTerceiroTabPage.Size = new System.Drawing.Size(674, 311);
			this.decimoTerceiroTabPage.TabIndex = 0;
			this.decimoTerceiroTabPage.Text = "13º Salário";
			this.decimoTerceiroTabPage.UseVisualStyleBackColor = true;
			// 
			// feriasTabPage
			// 
			this.feriasTabPage.Controls.Add(this.totalizadorProvisaoFeriasUserControl);
			this.feriasTabPage.Location = new System.Drawing.Point(4, 22);
			this.feriasTabPage.Name = "feriasTabPage";
			this.feriasTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.feriasTabPage.Size = new System.Drawing.Size(640, 292);
			this.feriasTabPage.TabIndex = 1;
			this.feriasTabPage.Text = "Férias";
			this.feriasTabPage.UseVisualStyleBackColor = true;
			// 
			// situacaoLabel
			// 
			this.formDataBinder.SetBindActions(this.situacaoLabel, WK.Windows.Forms.DataBindActions.Exibir);
			this.formDataBinder.SetBindFormat(this.situacaoLabel, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.situacaoLabel, "Situacao");
			this.radarCommandList.SetCommand(this.situacaoLabel, null);
			this.situacaoLabel.Location = new System.Drawing.Point(119, 84);
			this.situacaoLabel.Name = "situacaoLabel";
			this.situacaoLabel.Size = new System.Drawing.Size(101, 16);
			this.situacaoLabel.TabIndex = 22;
			this.situacaoLabel.Text = "-";
			// 
			// label21
			// 
			this.formDataBinder.SetBindActions(this.label21, WK.Windows.Forms.DataBindActions.Exibir);
			this.formDataBinder.SetBindFormat(this.label21, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.label21, null);
			this.radarCommandList.SetCommand(this.label21, null);
			this.label21.Location = new System.Drawing.Point(16, 86);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(56, 16);
			this.label21.TabIndex = 21;
			this.label21.Text = "Situação:";
			// 
			// codigoTextBox
			// 
			this.formDataBinder.SetBindActions(this.codigoTextBox, WK.Windows.Forms.DataBindActions.Exibir);
			this.formDataBinder.SetBindFormat(this.codigoTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.codigoTextBox, "Codigo");
			this.radarCommandList.SetCommand(this.codigoTextBox, null);
			this.codigoTextBox.Location = new System.Drawing.Point(120, 10);
			this.codigoTextBox.Mascara = "####-######";
			this.codigoTextBox.MensagemErro = null;
			this.codigoTextBox.MostrarMascaraSempre = false;
			this.codigoTextBox.Name = "codigoTextBox";
			this.codigoTextBox.ReadOnly = true;
			this.codigoTextBox.Size = new System.Drawing.Size(100, 20);
			this.codigoTextBox.TabIndex = 20;
			this.codigoTextBox.TabStop = false;
			this.codigoTextBox.Text = "-----";
			this.codigoTextBox.TextoNaoFormatado = "----";
			this.codigoTextBox.ValidaZero = true;
			// 
			// competenciaTextBox
			// 
			this.formDataBinder.SetBindActions(this.competenciaTextBox, WK.Windows.Forms.DataBindActions.Exibir);
			this.formDataBinder.SetBindFormat(this.competenciaTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.competenciaTextBox, "Competencia");
			this.radarCommandList.SetCommand(this.competenciaTextBox, null);
			this.competenciaTextBox.Location = new System.Drawing.Point(120, 34);
			this.competenciaTextBox.Name = "competenciaTextBox";
			this.competenciaTextBox.ReadOnly = true;
			this.competenciaTextBox.Size = new System.Drawing.Size(100, 20);
			this.competenciaTextBox.TabIndex = 19;
			this.competenciaTextBox.Text = "00/0000";
			this.competenciaTextBox.TextChanged += new System.EventHandler(this.competenciaTextBox_TextChanged);
			// 
			// label20
			// 
			this.formDataBinder.SetBindActions(this.label20, WK.Windows.Forms.DataBindActions.Exibir);
			this.formDataBinder.SetBindFormat(this.label20, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.label20, null);
			this.radarCommandList.SetCommand(this.label20, null);
			this.label20.Location = new System.Drawing.Point(16, 14);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(63, 16);
			this.label20.TabIndex = 18;
			this.label20.Text = "Código:";
			// 
			// label19
			// 
			this.formDataBinder.SetBindActions(this.label19, WK.Windows.Forms.DataBindActions.Exibir);
			this.formDataBinder.SetBindFormat(this.label19, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.label19, null);
			this.radarCommandList.SetCommand(this.label19, null);
			this.label19.Location = new System.Drawing.Point(16, 38);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(82, 16);
			this.label19.TabIndex = 17;
			this.label19.Text = "Competência:";
			// 
			// label4
			// 
			this.formDataBinder.SetBindActions(this.label4, WK.Windows.Forms.DataBindActions.Exibir);
			this.formDataBinder.SetBindFormat(this.label4, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.label4, null);
			this.radarCommandList.SetCommand(this.label4, null);
			this.label4.Location = new System.Drawing.Point(225, 62);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(24, 16);
			this.label4.TabIndex = 15;
			this.label4.Text = "até";
			// 
			// label3
			// 
			this.formDataBinder.SetBindActions(this.label3, WK.Windows.Forms.DataBindActions.Exibir);
			this.formDataBinder.SetBindFormat(this.label3, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.label3, null);
			this.radarCommandList.SetCommand(this.label3, null);
			this.label3.Location = new System.Drawing.Point(16, 62);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(56, 16);
			this.label3.TabIndex = 13;
			this.label3.Text = "Período:";
			// 
			// finalPeriodoTextBox
			// 
			this.formDataBinder.SetBindActions(this.finalPeriodoTextBox, WK.Windows.Forms.DataBindActions.Exibir);
			this.formDataBinder.SetBindFormat(this.finalPeriodoTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.radarCommandList.SetCommand(this.finalPeriodoTextBox, null);
			this.finalPeriodoTextBox.Location = new System.Drawing.Point(257, 58);
			this.finalPeriodoTextBox.Name = "finalPeriodoTextBox";
			this.finalPeriodoTextBox.ReadOnly = true;
			this.finalPeriodoTextBox.Size = new System.Drawing.Size(100, 20);
			this.finalPeriodoTextBox.TabIndex = 16;
			this.finalPeriodoTextBox.Text = "00/00/0000";
			// 
			// inicioPeriodoTextBox
			// 
			this.formDataBinder.SetBindActions(this.inicioPeriodoTextBox, WK.Windows.Forms.DataBindActions.Exibir);
			this.formDataBinder.SetBindFormat(this.inicioPeriodoTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.inicioPeriodoTextBox, "");
			this.radarCommandList.SetCommand(this.inicioPeriodoTextBox, null);
			this.inicioPeriodoTextBox.Location = new System.Drawing.Point(120, 58);
			this.inicioPeriodoTextBox.Name = "inicioPeriodoTextBox";
			this.inicioPeriodoTextBox.ReadOnly = true;
			this.inicioPeriodoTextBox.Size = new System.Drawing.Size(100, 20);
			this.inicioPeriodoTextBox.TabIndex = 14;
			this.inicioPeriodoTextBox.Text = "00/00/0000";
			// 
			// selecaoTabPage
			// 
			this.selecaoTabPage.Controls.Add(this.selecaoFuncionariosControl);
			this.selecaoTabPage.Location = new System.Drawing.Point(4, 22);
			this.selecaoTabPage.Name = "selecaoTabPage";
			this.selecaoTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.selecaoTabPage.Size = new System.Drawing.Size(651, 428);
			this.selecaoTabPage.TabIndex = 0;
			this.selecaoTabPage.Text = "Seleção";
			this.selecaoTabPage.UseVisualStyleBackColor = true;
			// 
			// selecaoFuncionariosControl
			// 
			this.formDataBinder.SetBindActions(this.selecaoFuncionariosControl, WK.Windows.Forms.DataBindActions.Exibir);
			this.formDataBinder.SetBindFormat(this.selecaoFuncionariosControl, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.selecaoFuncionariosControl, null);
			this.radarCommandList.SetCommand(this.selecaoFuncionariosControl, null);
			this.selecaoFuncionariosControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.selecaoFuncionariosControl.Filtro = null;
			this.selecaoFuncionariosControl.Funcionarios = null;
			this.selecaoFuncionariosControl.Location = new System.Drawing.Point(3, 3);
			this.selecaoFuncionariosControl.Name = "selecaoFuncionariosControl";
			this.selecaoFuncionariosControl.NomeArquivo = "Selecao";
			this.selecaoFuncionariosControl.Size = new System.Drawing.Size(645, 422);
			this.selecaoFuncionariosControl.TabIndex = 0;
			// 
			// statusLabel
			// 
			this.formDataBinder.SetBindActions(this.statusLabel, WK.Windows.Forms.DataBindActions.Exibir);
			this.formDataBinder.SetBindFormat(this.statusLabel, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.statusLabel, null);
			this.radarCommandList.SetCommand(this.statusLabel, null);
			this.statusLabel.Location = new System.Drawing.Point(12, 7);
			this.statusLabel.Name = "statusLabel";
			this.statusLabel.Size = new System.Drawing.Size(344, 16);
			this.statusLabel.TabIndex = 0;
			// 
			// acaoLabel
			// 
			this.formDataBinder.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.Exibir);
			this.formDataBinder.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.acaoLabel, null);
			this.radarCommandList.SetCommand(this.acaoLabel, null);
			this.acaoLabel.Location = new System.Drawing.Point(12, 7);
			this.acaoLabel.Name = "acaoLabel";
			this.acaoLabel.Size = new System.Drawing.Size(248, 16);
			this.acaoLabel.TabIndex = 2;
			this.acaoLabel.Text = "Inclusão";
			this.acaoLabel.Visible = false;
			// 
			// cancelarButton
			// 
			this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.cancelarButton, WK.Windows.Forms.DataBindActions.Exibir);
			this.formDataBinder.SetBindFormat(this.cancelarButton, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.cancelarButton, null);
			this.cancelarButton.CausesValidation = false;
			this.radarCommandList.SetCommand(this.cancelarButton, null);
			this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Abort;
			this.cancelarButton.Location = new System.Drawing.Point(628, 512);
			this.cancelarButton.Name = "cancelarButton";
			this.cancelarButton.Size = new System.Drawing.Size(75, 23);
			this.cancelarButton.TabIndex = 4;
			this.cancelarButton.Text = "Cancelar";
			this.cancelarButton.Click += new System.EventHandler(this.OnSair);
			// 
			// okButton
			// 
			this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.okButton, WK.Windows.Forms.DataBindActions.Exibir);
			this.formDataBinder.SetBindFormat(this.okButton, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.okButton, null);
			this.radarCommandList.SetCommand(this.okButton, null);
			this.okButton.Enabled = false;
			this.okButton.Location = new System.Drawing.Point(546, 512);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 3;
			this.okButton.Text = "OK";
			// 
			// calcularButton
			// 
			this.calcularButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.calcularButton, WK.Windows.Forms.DataBindActions.Exibir);
			this.formDataBinder.SetBindFormat(this.calcularButton, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.calcularButton, null);
			this.radarCommandList.SetCommand(this.calcularButton, null);
			this.calcularButton.Enabled = false;
			this.calcularButton.Location = new System.Drawing.Point(464, 512);
			this.calcularButton.Name = "calcularButton";
			this.calcularButton.Size = new System.Drawing.Size(75, 23);
			this.calcularButton.TabIndex = 2;
			this.calcularButton.Text = "&Calcular";
			this.calcularButton.Click += new System.EventHandler(this.calcularButton_Click);
			// 
			// situacaoGridColumn
			// 
			this.situacaoGridColumn.MappingName = "Situacao";
			this.situacaoGridColumn.Text = "Situação";
			// 
			// competenciaTreeView
			// 
			this.formDataBinder.SetBindActions(this.competenciaTreeView, WK.Windows.Forms.DataBindActions.Exibir);
			this.formDataBinder.SetBindFormat(this.competenciaTreeView, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.competenciaTreeView, null);
			this.radarCommandList.SetCommand(this.competenciaTreeView, null);
			this.competenciaTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.competenciaTreeView.HideSelection = false;
			this.competenciaTreeView.Location = new System.Drawing.Point(0, 0);
			this.competenciaTreeView.MostrarComp13 = false;
			this.competenciaTreeView.Name = "competenciaTreeView";
			this.competenciaTreeView.Ordenacao = WK.TipoOrdenacao.Nenhum;
			this.competenciaTreeView.RootName = "Competências";
			this.competenciaTreeView.Size = new System.Drawing.Size(170, 633);
			this.competenciaTreeView.TabIndex = 2;
			this.competenciaTreeView.SelecionouCompetencia += new WK.Radar.Folha.Windows.CompetenciaTreeViewEventHandler(this.competenciaTreeView_SelecionouCompetencia);
			this.competenciaTreeView.SelecionouAno += new WK.Windows.Forms.DataTreeViewAnoEventHandler(this.competenciaTreeView_SelecionouAno);
			this.competenciaTreeView.SelecionouElementoRaiz += new System.Windows.Forms.TreeViewEventHandler(this.competenciaTreeView_SelecionouElementoRaiz);
			// 
			// grdColumnTipoFolha
			// 
			this.grdColumnTipoFolha.MappingName = null;
			this.grdColumnTipoFolha.Text = "Tipo Folha";
			// 
			// mainMenu
			// 
			this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.arquivoMenuItem,
            this.editarMenuItem,
            this.exibirMenuItem,
            this.ajudaMenuItem});
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.competenciaTreeView);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel2.Location = new System.Drawing.Point(0, 27);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(170, 633);
			this.panel2.TabIndex = 8;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.calculosGrid);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(173, 27);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(718, 87);
			this.panel1.TabIndex = 24;
			// 
			// dataPanel
			// 
			this.dataPanel.AutoScroll = true;
			this.dataPanel.AutoScrollMinSize = new System.Drawing.Size(680, 520);
			this.dataPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dataPanel.Controls.Add(this.calcularButton);
			this.dataPanel.Controls.Add(this.calculoTabControl);
			this.dataPanel.Controls.Add(this.statusLabel);
			this.dataPanel.Controls.Add(this.acaoLabel);
			this.dataPanel.Controls.Add(this.cancelarButton);
			this.dataPanel.Controls.Add(this.okButton);
			this.dataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataPanel.Location = new System.Drawing.Point(173, 117);
			this.dataPanel.Name = "dataPanel";
			this.dataPanel.Size = new System.Drawing.Size(718, 543);
			this.dataPanel.TabIndex = 27;
			// 
			// imageList
			// 
			this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
			this.imageList.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList.Images.SetKeyName(0, "App.ico");
			// 
			// totalizadorProvisao13UserControl
			// 
			this.totalizadorProvisao13UserControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.totalizadorProvisao13UserControl.AutoScroll = true;
			this.totalizadorProvisao13UserControl.AutoScrollMinSize = new System.Drawing.Size(630, 0);
			this.formDataBinder.SetBindActions(this.totalizadorProvisao13UserControl, WK.Windows.Forms.DataBindActions.Exibir);
			this.formDataBinder.SetBindFormat(this.totalizadorProvisao13UserControl, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.totalizadorProvisao13UserControl, null);
			this.radarCommandList.SetCommand(this.totalizadorProvisao13UserControl, null);
			this.totalizadorProvisao13UserControl.Location = new System.Drawing.Point(3, 3);
			this.totalizadorProvisao13UserControl.Name = "totalizadorProvisao13UserControl";
			this.totalizadorProvisao13UserControl.Provisao = null;
			this.totalizadorProvisao13UserControl.Size = new System.Drawing.Size(672, 305);
			this.totalizadorProvisao13UserControl.TabIndex = 24;
			// 
			// totalizadorProvisaoFeriasUserControl
			// 
			this.totalizadorProvisaoFeriasUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.totalizadorProvisaoFeriasUserControl.AutoScroll = true;
			this.totalizadorProvisaoFeriasUserControl.AutoScrollMinSize = new System.Drawing.Size(630, 285);
			this.formDataBinder.SetBindActions(this.totalizadorProvisaoFeriasUserControl, WK.Windows.Forms.DataBindActions.Exibir);
			this.formDataBinder.SetBindFormat(this.totalizadorProvisaoFeriasUserControl, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.totalizadorProvisaoFeriasUserControl, null);
			this.radarCommandList.SetCommand(this.totalizadorProvisaoFeriasUserControl, null);
			this.totalizadorProvisaoFeriasUserControl.Location = new System.Drawing.Point(3, 3);
			this.totalizadorProvisaoFeriasUserControl.Name = "totalizadorProvisaoFeriasUserControl";
			this.totalizadorProvisaoFeriasUserControl.Provisao = null;
			this.totalizadorProvisaoFeriasUserControl.Size = new System.Drawing.Size(634, 286);
			this.totalizadorProvisaoFeriasUserControl.TabIndex = 25;
			// 
			// calculosGrid
			// 
			this.formDataBinder.SetBindActions(this.calculosGrid, WK.Windows.Forms.DataBindActions.Exibir);
			this.formDataBinder.SetBindFormat(this.calculosGrid, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.calculosGrid, null);
			this.calculosGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.codigoGridColumn,
            this.competenciaGridColumn,
            this.periodoGridColumn,
            this.situacaoGridColumn});
			this.radarCommandList.SetCommand(this.calculosGrid, null);
			this.calculosGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.calculosGrid.Location = new System.Drawing.Point(0, 0);
			this.calculosGrid.Name = "calculosGrid";
			this.calculosGrid.Size = new System.Drawing.Size(718, 87);
			this.calculosGrid.TabIndex = 3;
			this.calculosGrid.TabStop = false;
			this.calculosGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.provisaoPeriodoGrid_LoadCellStyle);
			// 
			// MainForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.AutoScroll = true;
			this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.Exibir);
			this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this, null);
			this.ClientSize = new System.Drawing.Size(891, 682);
			this.radarCommandList.SetCommand(this, null);
			this.Controls.Add(this.dataPanel);
			this.Controls.Add(this.horzSplitter);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.vertSplitter);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.radarStatusBar);
			this.Controls.Add(this.radarToolBar);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Menu = this.mainMenu;
			this.MinimumSize = new System.Drawing.Size(750, 600);
			this.Name = "MainForm";
			this.Text = "MainForm";
			((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).EndInit();
			this.calculoTabControl.ResumeLayout(false);
			this.calculoTabPage.ResumeLayout(false);
			this.calculoTabPage.PerformLayout();
			this.wkTotalProvisaoTabControl.ResumeLayout(false);
			this.decimoTerceiroTabPage.ResumeLayout(false);
			this.feriasTabPage.ResumeLayout(false);
			this.selecaoTabPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.selecaoFuncionariosControl)).EndInit();
			this.panel2.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.dataPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.calculosGrid)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		/// <summary>
		/// Only a save that carries a CalculoProvisaoTag opens the result viewer, for the
		/// calculation stored in that tag.
		/// </summary>
		private void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
			CalculoProvisaoTag tag = e.Tag as CalculoProvisaoTag;
			if (tag != null)
				WK.Radar.Folha.Windows.VisualizaProvisaoForm.Visualiza(WK.Radar.RadarInstance.EmpresaAtual, this, tag.CalculoProvisao, false);
		}

		/// <summary>
		/// Shared by the Sair menu item and the Cancelar button; both exit the whole application.
		/// </summary>
		private void OnSair(object sender, EventArgs e)
		{
			Application.Exit();
		}

		/// <summary>
		/// Fields are cleared before binding, so values from the previous record never remain.
		/// </summary>
		private void OnMostraRegistros(object sender, RegistroEventArgs e)
		{
			this.LimpaCampos();
			formDataBinder.Mostra(e.Registros);

			// In inclusion state no grid row is meant to be chosen, so the selection is cleared
			// and focus moves to the first field.
			if (Editor.EmInclusao)
			{
				// Desmarca todos os filhos.
				this.calculosGrid.Selections.Clear();
				SetFocusInPrimeiroControle();
			}

			if (WK.Radar.RadarInstance.TemEmpresaAberta)
			{
				// Assumes at least one selected record of type CalculoProvisao; otherwise indexing
				// or the unchecked cast throws.
				CalculoProvisao cal = Editor.Selecionados[0].Editado as CalculoProvisao;

				// IdCalculo 0 marks a record with no calculation: Calcular and the selection are
				// disabled for it. OK stays disabled in both cases.
				calcularButton.Enabled = (cal.IdCalculo != 0);
				this.selecaoFuncionariosControl.Enabled = (cal.IdCalculo != 0);
				okButton.Enabled = false;

				// Não mostra filhos para registros que não possuem cálculos.
				if (cal.IdCalculo == 0)
				{
					Editor.LoadGrid(0);
					calculosGrid.Reload();
				}
				else
				{
					// Totals are refreshed before the employee list is rebuilt.
					this.CalculaTotais(cal);

					FuncionarioFiltroEx regraFilro = new FuncionarioFiltroEx();
					ArrayList alDemitidos = new ArrayList();
					// If the Id is not in the cache, calculo is null and the calendar rule is not
					// added.
					WK.Radar.Folha.Objetos.Calculo calculo = this.HashCalculos[cal.IdCalculo] as WK.Radar.Folha.Objetos.Calculo;

					// Adiciona regra de calendários com informações do calendário atual.
					if (calculo != null)
						regraFilro.AdicionaRegra(calculo.CriaFiltroFuncionariosPodemParticipar());

					#region Adiciona uma regra com os códigos dos empregados que na competência foram transferidos para que
					// possam ser selecionados.
					uint[] emps = Editor.BizTransferenciaSemOnus.BuscaFuncionariosFilialDestino();
					// Transferred employees are kept only if their dismissal was not caused by the
					// transfer and their dismissal month-year is not before the competence. For
					// example, an employee dismissed two months before the competence is skipped.
					foreach (uint codEmp in emps)
					{
						Funcionario emp = Editor.BizFuncionario.Le(codEmp);

						if (TransferenciaSemOnusBiz.DemissaoPorTransferencia(WK.Radar.RadarInstance.EmpresaAtual, emp) || cal.Competencia.ParaMesAno() > WK.Conversao.ParaMesAno(emp.DataDemissao))
							continue;

						alDemitidos.Add(codEmp);
					}

					// The codes that pass are given, with the competence, to a rule that lets them
					// be selected despite the transfer.
					regraFilro.AdicionaRegra(new FuncionarioFiltroRegraMovimentacaoPorTransferencia(cal.Competencia.ParaMesAno(), (uint[])alDemitidos.ToArray(typeof(uint))));
					#endregion

					// Updates are suspended while the filter, list and marks change together.
					// Selecionados is set after Mostra, so the marks apply to the list shown under
					// the new filter.
					this.selecaoFuncionariosControl.BeginUpdate();
					this.selecaoFuncionariosControl.ExibirDemitidos = true;
					this.selecaoFuncionariosControl.Filtro = regraFilro;
					this.selecaoFuncionariosControl.Mostra(regraFilro);
					this.selecaoFuncionariosControl.Selecionados = cal.GetFuncionarios();
					this.selecaoFuncionariosControl.EndUpdate();

					this.statusLabel.Text = "Provisão de " + cal.Competencia.ToString();
				}
			}
		}

		/// <summary>
		/// The submenu is rebuilt from the grid's current configuration on every select, then its
		/// items are bound to commands.
		/// </summary>
		private void exibirConfigurarListaMenuItem_Select(object sender, EventArgs e)
		{
			exibirConfigurarListaMenuItem.MenuItems.Clear();
			calculosGrid.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);
			radarCommandList.SetCommandsGrid(exibirConfigurarListaMenuItem.MenuItems);
		}

		private void OnInicializouEmpresa(object sender, WK.Radar.EmpresaEventArgs e)
		{
			// The tree range starts from the visualization period in the lock settings.
			PeriodoMovimentacaoBloqueio prop = this.Editor.BizCalculo.LePeriodoMovimentacaoBloqueio();

			Competencia ini = new Competencia(prop.InicioVisualizacao.DataInicial);
			Competencia fim = new Competencia(prop.TerminoVisualizacao.DataFinal);
			// The cache is rebuilt from scratch for the company just opened.
			this.HashCalculos.Clear();

			foreach (Calculo calc in Editor.BizCalculo.Busca())
			{
				this.HashCalculos[calc.Id] = calc;

				// Calculations of other payroll types are cached, but they do not change the range
				// and get no provision record.
				if (calc.TipoFolha != TipoFolha.Integrada)
					continue;

				// Competencia.MinValue means unset, so the first integrated calculation replaces
				// it. Otherwise the range only grows: a calculation earlier than ini moves ini
				// back, and one later than fim moves fim forward.
				if (ini > calc.CompetenciaCalculo || ini == Competencia.MinValue)
					ini = calc.CompetenciaCalculo;

				if (fim < calc.CompetenciaCalculo || fim == Competencia.MinValue)
					fim = calc.CompetenciaCalculo;

				// A provision record is written only when none exists, so reopening the company
				// does not duplicate records.
				if (this.Editor.BizProvisao.LeCalculo(calc.Id) != null)
					continue;

				Editor.BizCalculo.GravaCalculoProvisao(calc);
			}

			competenciaTreeView.SetPeriodo(ini, fim);

			// Expands the root so the years are visible at once.
			if (this.competenciaTreeView.Nodes.Count > 0)
				this.competenciaTreeView.Nodes[0].Expand();

			// Busca os períodos empresarial da empresa.
			PeriodosEmpresarial periodosEmpresarial = this.Editor.BizCalculo.GetPeriodosEmpresarial();

			competenciaTreeView.PeriodosEmpresarial = periodosEmpresarial;
		}

		/// <summary>
		/// Editor.OnInclusao puts the record view into an empty inclusion state, and Calcular and
		/// the selection are disabled so nothing runs without a company.
		/// </summary>
		private void OnFechouEmpresa(object sender, WK.Radar.EmpresaEventArgs e)
		{
			// Closing the company empties the grid and the tree, and the record shown (its heading and
			// employee list too) gives way to an empty inclusion with Calcular and the selection
			// disabled, so nothing runs without a company; HashCalculos is cleared the next time a
			// company opens.
			this.Editor.ClearGrid();
			calculosGrid.Reload();
			competenciaTreeView.Nodes.Clear();
			Editor.OnInclusao();
			calcularButton.Enabled = false;
			this.selecaoFuncionariosControl.Enabled = false;
			this.selecaoFuncionariosControl.Mostra(null);
			this.statusLabel.Text = "";
		}

		/// <summary>
		/// Called through BeginInvoke, so it runs on a thread-pool thread, not the UI thread.
		/// </summary>
		private void OnGravaCalculos(CalculoProvisaoTag calculoTag)
		{
			this.Editor.Grava(calculoTag);
		}

		/// <summary>
		/// Raised by the progress form when the user aborts; it asks the editor to stop the save in
		/// progress.
		/// </summary>
		private void OnAbortouCalculo(object sender, EventArgs e)
		{
			this.Editor.AbortaGravacao();
		}

		/// <summary>
		/// The root, year and competence handlers differ only in the argument given to LoadGrid: 0,
		/// the year, or the competence. Redraw is suspended during each reload.
		/// </summary>
		private void competenciaTreeView_SelecionouElementoRaiz(object sender, TreeViewEventArgs e)
		{
			this.LimpaCampos();

			this.calculosGrid.GridControl.BeginUpdate();
			Editor.LoadGrid(0);
			calculosGrid.Reload();
			this.calculosGrid.GridControl.EndUpdate();
		}

		private void competenciaTreeView_SelecionouAno(object sender, AnoSelecionadoEventArgs e)
		{
			this.LimpaCampos();

			this.calculosGrid.GridControl.BeginUpdate();
			Editor.LoadGrid(e.Ano);
			calculosGrid.Reload();
			this.calculosGrid.GridControl.EndUpdate();
		}

		private void competenciaTreeView_SelecionouCompetencia(object sender, CompetenciaTreeViewEventArgs e)
		{
			LimpaCampos();

			this.calculosGrid.GridControl.BeginUpdate();
			Editor.LoadGrid(e.Competencia);
			calculosGrid.Reload();
			this.calculosGrid.GridControl.EndUpdate();
		}

		/// <summary>
		/// Fills the two unmapped columns for each row. Período reads as "start date até end date"
		/// of the record's competence, and Código shows the code as text.
		/// </summary>
		private void provisaoPeriodoGrid_LoadCellStyle(object sender, WK.Windows.Forms.LoadCellStyleEventArgs e)
		{
			CalculoProvisao cal = e.DataSource as CalculoProvisao;

			if (cal != null)
			{
				if (e.Column == this.periodoGridColumn)
					e.Style.Text = StringHelper.FormatDateTimeToString(cal.Competencia.DataInicial) + " até " + StringHelper.FormatDateTimeToString(cal.Competencia.DataFinal);

				if (e.Column == this.codigoGridColumn)
					e.Style.Text = cal.Codigo.ToString();
			}
		}

		/// <summary>
		/// Sums the four value sets (previous balance, current month, adjustment, write-off) of
		/// each type across the record's employees. Employees with no stored provision are skipped,
		/// and an empty list leaves both totals as constructed. Suplementar feeds the 13º tab.
		/// </summary>
		private void CalculaTotais(CalculoProvisao calculoProvisao)
		{
			Provisao totalSuplementar = new Provisao(TipoProvisao.Suplementar);
			Provisao totalFerias = new Provisao(TipoProvisao.Ferias);

			foreach (uint codFuncionario in calculoProvisao.GetFuncionarios())
			{
				ProvisaoFuncionario pro = this.Editor.BizProvisao.Le(calculoProvisao.IdCalculo, codFuncionario);
				if (pro == null)
					continue;

				totalSuplementar.ValoresSaldoAnterior += pro[TipoProvisao.Suplementar].ValoresSaldoAnterior;
				totalSuplementar.ValoresMesAtual += pro[TipoProvisao.Suplementar].ValoresMesAtual;
				totalSuplementar.ValoresAjuste += pro[TipoProvisao.Suplementar].ValoresAjuste;
				totalSuplementar.ValoresBaixa += pro[TipoProvisao.Suplementar].ValoresBaixa;

				totalFerias.ValoresSaldoAnterior += pro[TipoProvisao.Ferias].ValoresSaldoAnterior;
				totalFerias.ValoresMesAtual += pro[TipoProvisao.Ferias].ValoresMesAtual;
				totalFerias.ValoresAjuste += pro[TipoProvisao.Ferias].ValoresAjuste;
				totalFerias.ValoresBaixa += pro[TipoProvisao.Ferias].ValoresBaixa;
			}

			totalizadorProvisao13UserControl.Provisao = totalSuplementar;
			totalizadorProvisaoFeriasUserControl.Provisao = totalFerias;
		}

		private void calcularButton_Click(object sender, EventArgs e)
		{
			// Recupera comes first, so the edited record is refreshed before it is read.
			Editor.Recupera();

			// FindForm on a form returns the form itself. It is used as the owner of the message
			// box and of the progress dialog.
			BaseForm form = this.FindForm() as BaseForm;

			WK.Radar.Folha.Objetos.CalculoProvisao calProvisao = this.Editor.Selecionados[0].Editado as WK.Radar.Folha.Objetos.CalculoProvisao;

			if (calProvisao == null)
				return;

			PeriodoMovimentacaoBloqueio prop = Editor.BizCalculo.LePeriodoMovimentacaoBloqueio();

			// Competences up to and including the month of BloquearAte are refused. For example, a
			// lock month equal to the competence blocks the calculation.
			if (this.competenciaTextBox.Competencia <= new Competencia(prop.BloquearAte.DataFinal))
			{
				string msg =
					string.Format("Não é permitido calcular provisões com competência menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).",
					prop.BloquearAte.ToString());
				MessageBox.Show(msg, "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			ProgressBarForm progressForm = new ProgressBarForm();
			progressForm.FormPodeAbortar = true;
			progressForm.Abortou+= new EventHandler(this.OnAbortouCalculo);

			GravaCalculosEventHandler gravaCalculosEventHandler = new GravaCalculosEventHandler(this.OnGravaCalculos);
			// Stays false unless the user chooses to keep values edited in Conferência Individual.
			bool manterValores = false;

			if (calProvisao.TemValoresAlterados)
			{
				string msg = "Existem valores alterados através da tela de Conferência Individual. \nDeseja manter os valores definidos pelo usuário para o cálculo dos empregados?";

				// Cancel stops before anything runs, Yes keeps the user's values, and No leaves
				// manterValores false.
				switch(form.MessageBox(msg, "Efetuar Cálculo", MessageBoxIcon.Question, MessageBoxButtons.YesNoCancel))
				{
					case DialogResult.Cancel:
						return;
					case DialogResult.Yes:
						manterValores = true;
						break;
					case DialogResult.No:
						break;
				}
			}

			// The tag carries the progress form's remote handler, so the background save can
			// report progress, along with the keep-values choice and the record.
			CalculoProvisaoTag calculoTag = new CalculoProvisaoTag(progressForm.GetRemoteEventHandler(), manterValores);
			calculoTag.CalculoProvisao = calProvisao;
			IAsyncResult asyncResult = gravaCalculosEventHandler.BeginInvoke(calculoTag, null, null);

			// Modal, so the UI waits here while the save runs on the other thread.
			progressForm.ShowDialog(form);

			// ShowDialog can return before the background save finishes (for example after an
			// abort), so messages keep pumping until the call completes; EndInvoke then rethrows
			// an exception thrown by Grava.
			while (! asyncResult.IsCompleted)
				Application.DoEvents();
			gravaCalculosEventHandler.EndInvoke(asyncResult);

			// Returns to the first tab after the save.
			calculoTabControl.SelectFirstTabPage();
		}

		/// <summary>
		/// The read-only period fields follow the competence, showing its first and last day.
		/// </summary>
		private void competenciaTextBox_TextChanged(object sender, EventArgs e)
		{
			this.inicioPeriodoTextBox.Data = this.competenciaTextBox.Competencia.DataInicial;
			this.finalPeriodoTextBox.Data = this.competenciaTextBox.Competencia.DataFinal;
		}

		/// <summary>
		/// Double-clicking a data row opens the viewer for that row's calculation.
		/// </summary>
		private void OnCellDoubleClick(object sender, Syncfusion.Windows.Forms.Grid.GridCellClickEventArgs e)
		{
			// Abre tela de detalhe do cálculo.
			if (e.RowIndex > 0)
			{
				// Row 0 is the header; the grid gives the item of the editor's data source shown
				// in the clicked row.
				IList iList = this.Editor.DataSource as IList;

				// Without a list data source the click does nothing.
				if (iList != null)
				{
					WK.Radar.Folha.Objetos.CalculoProvisao calProvisao = this.calculosGrid.GridControl.GetDataSourceFromRow(e.RowIndex) as WK.Radar.Folha.Objetos.CalculoProvisao;

					if (calProvisao != null)
						WK.Radar.Folha.Windows.VisualizaProvisaoForm.Visualiza(WK.Radar.RadarInstance.EmpresaAtual, this.FindForm(), calProvisao, false);
				}
			}
		}

		/// <summary>
		/// Starts the separate individual review program of the payroll module.
		/// </summary>
		private void exibirProvisoesCommand_CommandExecute(object sender, EventArgs e)
		{
			RadarWinApp.ExecutaProgramaRadar(WK.Radar.Modulo.RadarFolhaConferencia, "FPProv.exe");
		}
	}
}
