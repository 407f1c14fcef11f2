/*
 * Main window that hosts one of two calculation editors and switches between them in place.
 * InitializeComponent creates the menus, toolbar, status bar and two commands. WKInitializeForm
 * then binds menu items to the shared radar command list, hides unused buttons and chooses the
 * starting editor from the command line. InicializaEditor swaps the hosted user control, disposing
 * the previous one and pointing Editor, the accept/cancel buttons and the list-configuration
 * submenu at the new control. The constructor must call InitializeComponent before
 * WKInitializeForm, because the latter uses the components the former creates.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using WK.Windows;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using WK.Radar;
using WK.Radar.Windows;

namespace FPCalc
{
	public class MainForm : RadarDataForm
	{
		private RadarStatusBar radarStatusBar;
		/// <summary>
		/// Links menu items and toolbar buttons to commands; its status bar and toolbar are
		/// assigned in InitializeComponent.
		/// </summary>
		private RadarCommandList radarCommandList;
		private RadarToolBar radarToolBar;
    private System.Windows.Forms.MenuItem exibirConfigurarListaPlaceHolderMenuItem;
		private System.Windows.Forms.MenuItem exibirConfigurarListaMenuItem;
		private System.Windows.Forms.MainMenu mainMenu;
    private System.Windows.Forms.MenuItem arquivoMenuItem;
    private System.Windows.Forms.MenuItem arquivoAbrirEmpresaMenuItem;
    private System.Windows.Forms.MenuItem arquivoFecharEmpresaMenuItem;
    private System.Windows.Forms.MenuItem arquivoSairMenuItem;
    private System.Windows.Forms.MenuItem editarMenuItem;
    private System.Windows.Forms.MenuItem editarRecortarMenuItem;
    private System.Windows.Forms.MenuItem editarCopiarMenuItem;
    private System.Windows.Forms.MenuItem editarIncluirMenuItem;
    private System.Windows.Forms.MenuItem editarExcluirMenuItem;
    private System.Windows.Forms.MenuItem exibirMenuItem;
    private System.Windows.Forms.MenuItem exibirBarraStatusMenuItem;
    private System.Windows.Forms.MenuItem exibirBarraFerramentasMenuItem;
    private System.Windows.Forms.MenuItem exibirFiltroMenuItem;
    private System.Windows.Forms.MenuItem separator1MenuItem;
    private System.Windows.Forms.MenuItem separator3MenuItem;
    private System.Windows.Forms.MenuItem separadorMenuItem4;
    private System.Windows.Forms.MenuItem ajudaMenuItem;
    private System.Windows.Forms.MenuItem ajudaAjudaRadarMenuItem;
    private System.Windows.Forms.MenuItem ajudaConteudoIndiceMenuItem;
    private System.Windows.Forms.MenuItem separator5MenuItem;
    private System.Windows.Forms.MenuItem ajudaSobreMenuItem;
    private System.Windows.Forms.MenuItem exibirAtualizarMenuItem;
    private System.Windows.Forms.MenuItem menuItem2;
    private FormDataBinder formDataBinder;
    private WK.Windows.Forms.Validators.FormValidator formValidator;
    private System.Windows.Forms.MenuItem editarLimparMenuItem;
    private System.ComponentModel.IContainer components;
    private MenuItem editarColarMenuItem;
    private ImageList imageList;
    private ToolBarButton ToolBarButtonDefinir;
    private ToolBarButton ToolBarButtonEfetuar;
    /// <summary>
    /// Each of these two commands backs both a toolbar button and an item in the Cadastros menu, so
    /// running or checking one affects both.
    /// </summary>
    private WK.Windows.Forms.Command exibirDefinirCommand;
    private WK.Windows.Forms.Command exibirEfetuarCommand;
        private MenuItem cadastroMenuItem;
        private MenuItem definirCalculoMenuItem;
        private MenuItem efetuarCalculoMenuItem;

		/// <summary>
		/// Runs after InitializeComponent and replaces the null SetCommand bindings made there for
		/// the items listed below.
		/// </summary>
		private void WKInitializeForm()
		{
			// Tratando de ter minha propria verificara? o das propriedades de associa?es
			this.radarCommandList.SetCommand(this.arquivoAbrirEmpresaMenuItem,		this.radarCommandList.AbreEmpresaCommand);
			this.radarCommandList.SetCommand(this.arquivoFecharEmpresaMenuItem,		this.radarCommandList.FechaEmpresaCommand);
			this.radarCommandList.SetCommand(this.exibirAtualizarMenuItem,				this.radarCommandList.AtualizarCommand);
			this.radarCommandList.SetCommand(this.editarIncluirMenuItem,					this.radarCommandList.IncluirCommand);
			this.radarCommandList.SetCommand(this.editarExcluirMenuItem,					this.radarCommandList.ExcluirCommand);
			this.radarCommandList.SetCommand(this.exibirBarraStatusMenuItem,			this.radarCommandList.ExibirBarraStatusCommand);
			this.radarCommandList.SetCommand(this.editarLimparMenuItem,						this.radarCommandList.LimparCommand);
			this.radarCommandList.SetCommand(this.ajudaSobreMenuItem,							this.radarCommandList.SobreCommand);
			this.radarCommandList.SetCommand(this.ajudaAjudaRadarMenuItem,				this.radarCommandList.AjudaDoRadarCommand);
			this.radarCommandList.SetCommand(this.ajudaConteudoIndiceMenuItem,		this.radarCommandList.ConteudoEIndiceCommand);
			this.radarCommandList.SetCommand(this.arquivoSairMenuItem,						this.radarCommandList.SairCommand);
			// This item gets EmptyCommand because its submenu is rebuilt by its Select handler
			// rather than run as a command.
			this.radarCommandList.SetCommand(this.exibirConfigurarListaMenuItem,	this.radarCommandList.EmptyCommand);
			this.radarCommandList.SetCommand(this.exibirBarraFerramentasMenuItem, this.radarCommandList.ExibirBarraFerramentasCommand);
      this.radarCommandList.SetCommand(this.editarCopiarMenuItem, this.radarCommandList.CopiarCommand);
      this.radarCommandList.SetCommand(this.editarColarMenuItem, this.radarCommandList.ColarCommand);
      this.radarCommandList.SetCommand(this.editarRecortarMenuItem, this.radarCommandList.RecortarCommand);

			// Temporary text: ExibeDefinirCalculo and ExibeEfetuarCalculo set it again after they
			// rename the application.
			this.ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome;
			this.radarToolBar.FiltroToolBarButton.Visible		= false;
			this.radarToolBar.ExcluirToolBarButton.Visible		= false;
			this.radarToolBar.LocalizarToolBarButton.Visible	= false;
			this.radarToolBar.IncluirToolBarButton.Visible		= false;
			this.radarToolBar.SobreToolBarButton.Visible			= false;
			this.radarToolBar.AcoesSeparatorToolBarButton.Visible = false;
			this.exibirFiltroMenuItem.Visible	= false;
			this.editarIncluirMenuItem.Visible	= false;

			string[] args = Environment.GetCommandLineArgs();
			foreach (var arg in args)
			  if (arg.ToUpper().Equals("-TDEF")) { ExibeDefinirCalculo(); break; }
			// Without -TDEF no editor has been installed yet, so the calculation editor is the
			// default.
			if (controleAtual == null) ExibeEfetuarCalculo();

			// Must follow the choice of editor, since Editor is only set inside InicializaEditor.
			this.Editor.OnInclusao();
			// These handlers are added on top of the Checked handlers attached in
			// InitializeComponent, so each update runs both.
			this.exibirDefinirCommand.CommandUpdate += new CommandUpdateEventHandler(RadarCommandList.TemEmpresaAbertaCommandUpdate);
			this.exibirEfetuarCommand.CommandUpdate += new CommandUpdateEventHandler(RadarCommandList.TemEmpresaAbertaCommandUpdate);
		}

    /// <summary>
    /// Builds the menus and toolbar. Each SetCommand call with null here is later replaced by
    /// WKInitializeForm for the items it binds.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MainForm));
      this.exibirConfigurarListaMenuItem = new System.Windows.Forms.MenuItem();
      this.exibirConfigurarListaPlaceHolderMenuItem = new System.Windows.Forms.MenuItem();
      this.radarToolBar = new WK.Radar.Windows.RadarToolBar();
      this.ToolBarButtonEfetuar = new System.Windows.Forms.ToolBarButton();
      this.ToolBarButtonDefinir = new System.Windows.Forms.ToolBarButton();
      this.radarCommandList = new WK.Radar.Windows.RadarCommandList(this.components);
      this.exibirEfetuarCommand = new WK.Windows.Forms.Command(this.components);
      this.exibirDefinirCommand = new WK.Windows.Forms.Command(this.components);
      this.radarStatusBar = new WK.Radar.Windows.RadarStatusBar();
      this.arquivoMenuItem = new System.Windows.Forms.MenuItem();
      this.arquivoAbrirEmpresaMenuItem = new System.Windows.Forms.MenuItem();
      this.arquivoFecharEmpresaMenuItem = new System.Windows.Forms.MenuItem();
      this.separator1MenuItem = new System.Windows.Forms.MenuItem();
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
      this.exibirBarraFerramentasMenuItem = new System.Windows.Forms.MenuItem();
      this.separadorMenuItem4 = new System.Windows.Forms.MenuItem();
      this.exibirAtualizarMenuItem = new System.Windows.Forms.MenuItem();
      this.menuItem2 = new System.Windows.Forms.MenuItem();
      this.exibirFiltroMenuItem = new System.Windows.Forms.MenuItem();
      this.ajudaMenuItem = new System.Windows.Forms.MenuItem();
      this.ajudaAjudaRadarMenuItem = new System.Windows.Forms.MenuItem();
      this.ajudaConteudoIndiceMenuItem = new System.Windows.Forms.MenuItem();
      this.separator5MenuItem = new System.Windows.Forms.MenuItem();
      this.ajudaSobreMenuItem = new System.Windows.Forms.MenuItem();
      this.cadastroMenuItem = new System.Windows.Forms.MenuItem();
      this.definirCalculoMenuItem = new System.Windows.Forms.MenuItem();
      this.efetuarCalculoMenuItem = new System.Windows.Forms.MenuItem();
      this.mainMenu = new System.Windows.Forms.MainMenu();
      this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
      this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
      this.imageList = new System.Windows.Forms.ImageList(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).BeginInit();
      this.SuspendLayout();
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
      // radarToolBar
      // 
      this.radarToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
      this.formDataBinder.SetBindActions(this.radarToolBar, WK.Windows.Forms.DataBindActions.None);
      this.formDataBinder.SetBindFormat(this.radarToolBar, WK.Windows.Forms.DataBindFormat.String);
      this.formDataBinder.SetBindProperty(this.radarToolBar, null);
      this.radarToolBar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.ToolBarButtonEfetuar,
            this.ToolBarButtonDefinir});
      this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
      this.radarToolBar.DropDownArrows = true;
      this.radarToolBar.Name = "radarToolBar";
      this.radarToolBar.RadarCommandList = this.radarCommandList;
      this.radarToolBar.ShowToolTips = true;
      this.radarToolBar.Size = new System.Drawing.Size(692, 24);
      this.radarToolBar.TabIndex = 0;
      // 
      // ToolBarButtonEfetuar
      // 
      this.radarCommandList.SetCommand(this.ToolBarButtonEfetuar, this.exibirEfetuarCommand);
      // 
      // ToolBarButtonDefinir
      // 
      this.radarCommandList.SetCommand(this.ToolBarButtonDefinir, this.exibirDefinirCommand);
      // 
      // radarCommandList
      // 
      this.radarCommandList.Commands.AddRange(new WK.Windows.Forms.Command[] {
            this.exibirDefinirCommand,
            this.exibirEfetuarCommand});
      this.radarCommandList.StatusBar = this.radarStatusBar;
      this.radarCommandList.ToolBar = this.radarToolBar;
      // 
      // exibirEfetuarCommand
      // 
      this.exibirEfetuarCommand.Description = "Efetuar cálculos";
      this.exibirEfetuarCommand.ToolTipText = "Efetuar Cálculos";
      this.exibirEfetuarCommand.UpdateOnly = false;
      this.exibirEfetuarCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.exibirEfetuarCommand_CommandUpdate);
      this.exibirEfetuarCommand.CommandExecute += new System.EventHandler(this.exibirEfetuarCommand_CommandExecute);
      // 
      // exibirDefinirCommand
      // 
      this.exibirDefinirCommand.Description = "Definir cálculos";
      this.exibirDefinirCommand.ToolTipText = "Definir Cálculos";
      this.exibirDefinirCommand.UpdateOnly = false;
      this.exibirDefinirCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.exibirDefinirCommand_CommandUpdate);
      this.exibirDefinirCommand.CommandExecute += new System.EventHandler(this.exibirDefinirCommand_CommandExecute);
      // 
      // radarStatusBar
      // 
      this.formDataBinder.SetBindActions(this.radarStatusBar, WK.Windows.Forms.DataBindActions.None);
      this.formDataBinder.SetBindFormat(this.radarStatusBar, WK.Windows.Forms.DataBindFormat.String);
      this.formDataBinder.SetBindProperty(this.radarStatusBar, null);
      this.radarCommandList.SetCommand(this.radarStatusBar, null);
      this.radarStatusBar.Location = new System.Drawing.Point(0, 423);
      this.radarStatusBar.Name = "radarStatusBar";
      this.radarStatusBar.ShowPanels = true;
      this.radarStatusBar.Size = new System.Drawing.Size(692, 22);
      this.radarStatusBar.TabIndex = 1;
      // 
      // arquivoMenuItem
      // 
      this.radarCommandList.SetCommand(this.arquivoMenuItem, null);
      this.arquivoMenuItem.Index = 0;
      this.arquivoMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.arquivoAbrirEmpresaMenuItem,
            this.arquivoFecharEmpresaMenuItem,
            this.separator1MenuItem,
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
      // separator1MenuItem
      // 
      this.radarCommandList.SetCommand(this.separator1MenuItem, null);
      this.separator1MenuItem.Index = 2;
      this.separator1MenuItem.Text = "-";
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
      this.editarIncluirMenuItem.Enabled = false;
      this.editarIncluirMenuItem.Index = 4;
      this.editarIncluirMenuItem.Text = "&Incluir";
      // 
      // editarExcluirMenuItem
      // 
      this.radarCommandList.SetCommand(this.editarExcluirMenuItem, null);
      this.editarExcluirMenuItem.Enabled = true;
      this.editarExcluirMenuItem.Index = 5;
      this.editarExcluirMenuItem.Text = "E&xcluir";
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
            this.exibirBarraFerramentasMenuItem,
            this.separadorMenuItem4,
            this.exibirAtualizarMenuItem,
            this.menuItem2,
            this.exibirFiltroMenuItem,
            this.exibirConfigurarListaMenuItem});
      this.exibirMenuItem.Text = "E&xibir";
      // 
      // exibirBarraFerramentasMenuItem
      // 
      this.radarCommandList.SetCommand(this.exibirBarraFerramentasMenuItem, null);
      this.exibirBarraFerramentasMenuItem.Index = 0;
      this.exibirBarraFerramentasMenuItem.Text = "Barra de &Ferramentas";
      // 
      // exibirBarraStatusMenuItem
      // 
      this.radarCommandList.SetCommand(this.exibirBarraStatusMenuItem, null);
      this.exibirBarraStatusMenuItem.Index = 1;
      this.exibirBarraStatusMenuItem.Text = "Barra de &Status";
      // 
      // separadorMenuItem4
      // 
      this.radarCommandList.SetCommand(this.separadorMenuItem4, null);
      this.separadorMenuItem4.Index = 2;
      this.separadorMenuItem4.Text = "-";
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
      this.ajudaMenuItem.Index = 4;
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
            // cadastroMenuItem
            // 
            this.radarCommandList.SetCommand(this.cadastroMenuItem, null);
            this.cadastroMenuItem.Index = 3;
            this.cadastroMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.definirCalculoMenuItem,
            this.efetuarCalculoMenuItem});
            this.cadastroMenuItem.Text = "&Cadastros";
            // 
            // definirCalculoMenuItem
            // 
            this.radarCommandList.SetCommand(this.definirCalculoMenuItem, this.exibirDefinirCommand);
            this.definirCalculoMenuItem.Index = 0;
            this.definirCalculoMenuItem.Text = "&Definir Cálculos";
            // 
            // efetuarCalculoMenuItem
            // 
            this.radarCommandList.SetCommand(this.efetuarCalculoMenuItem, this.exibirEfetuarCommand);
            this.efetuarCalculoMenuItem.Index = 1;
            this.efetuarCalculoMenuItem.Text = "&Efetuar Cálculos";
            // 
      // mainMenu
      // 
      this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.arquivoMenuItem,
            this.editarMenuItem,
            this.exibirMenuItem,
            this.cadastroMenuItem,
            this.ajudaMenuItem});
      // 
      // imageList
      // 
      this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
      this.imageList.ImageSize = new System.Drawing.Size(16, 16);
      this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
      this.imageList.TransparentColor = System.Drawing.Color.Transparent;
      // 
      // MainForm
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.None);
      this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.String);
      this.formDataBinder.SetBindProperty(this, null);
      this.ClientSize = new System.Drawing.Size(692, 445);
      this.radarCommandList.SetCommand(this, null);
      this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.radarStatusBar,
            this.radarToolBar});
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Menu = this.mainMenu;
      this.Name = "MainForm";
      ((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).EndInit();
      this.ResumeLayout(false);

    }

    /// <summary>
    /// The editor currently hosted in the form. It is null until the first InicializaEditor call
    /// and is replaced and disposed on each switch.
    /// </summary>
    private CalculoUserControl controleAtual = null;

		#region Métodos
		public MainForm()
		{
			InitializeComponent();
			WKInitializeForm();

      // Image count before the two new images are added. imageList[1] lands at index origim and
      // imageList[0] at origim + 1; for example, with 20 existing images they go to 20 and 21.
      var origim = this.radarToolBar.ImageList.Images.Count;
      this.radarToolBar.ImageList.Images.Add(this.imageList.Images[1]);
      this.radarToolBar.ImageList.Images.Add(this.imageList.Images[0]);
      // Insertion slot for the custom buttons. Definir goes to index 12 and Efetuar to 13 before
      // the separator is inserted.
      var posicao = 11;
      
      radarToolBar.Buttons.RemoveAt(origim + 1);
      radarToolBar.Buttons.Insert(posicao + 1, ToolBarButtonDefinir);
      radarToolBar.Buttons.RemoveAt(origim + 2);
      radarToolBar.Buttons.Insert(posicao + 2, ToolBarButtonEfetuar);

      var toolBarSeparator = new ToolBarButton();
      toolBarSeparator.Style = ToolBarButtonStyle.Separator;
      // The separator is inserted at posicao + 1 after both buttons are placed, shifting Definir
      // and Efetuar one position right so the separator sits before them.
      radarToolBar.Buttons.Insert(posicao + 1, toolBarSeparator);

      // Definir shows imageList[0] and Efetuar shows imageList[1], matching the window icons set
      // in ExibeDefinirCalculo and ExibeEfetuarCalculo.
      ToolBarButtonDefinir.ImageIndex = origim + 1;
      ToolBarButtonEfetuar.ImageIndex = origim + 0;

      this.SetFocusInPrimeiroControle();
		}

		/// <summary>
		/// With the definition editor, the base delete runs only if that control's own Excluir
		/// returns true. Any other editor goes straight to the base delete.
		/// </summary>
		public override void Exclui()
		{
			if (this.controleAtual is DefinirCalculoUserControl)
        { if (((DefinirCalculoUserControl)this.controleAtual).Excluir()) base.Exclui(); }
			else 
        base.Exclui();
		}
      
		/// <summary>
		/// Limpar os recursos que estão sendo usados.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
        // The hosted editor is disposed here and also whenever InicializaEditor replaces it.
        if (this.controleAtual != null)
        {
          this.controleAtual.Dispose();
        }
			}
			base.Dispose(disposing);
		}      
    #endregion

		#region Eventos e Manipuladores de Eventos

		private void OnSair(object sender, System.EventArgs e)
		{
			Application.Exit();
		}

    /// <summary>
    /// Replaces the hosted editor and redirects the form's editing state to the new control, with
    /// window redraw locked during the swap.
    /// </summary>
    public void InicializaEditor(CalculoUserControl control)
		{			
			this.Cursor = Cursors.WaitCursor;
			Win32.LockWindowUpdate(this);
			if (this.controleAtual != null)
			{
        // Unbinds the old control's label before disposing it, so the command list no longer
        // refers to it.
        this.radarCommandList.SetCommand(this.controleAtual.AcaoLabel, null);
        this.controleAtual.Dispose();
			}

			control.AutoScroll = true;
			control.Dock		   = DockStyle.Fill;
			this.Controls.Add(control);
			// Index 0 makes this control dock last, so DockStyle.Fill takes only the space left by
			// the toolbar and status bar.
			this.Controls.SetChildIndex(control, 0);			
			
      this.AcceptButton = control.AcceptButton;
      this.CancelButton = control.CancelButton;
			this.Editor = control.Editor;
      // After Controls.Add the control's Parent is this form, so the form itself becomes the
      // data-controls parent.
      this.DataControlsParent = control.Parent;
      
			this.radarCommandList.SetCommand(control.AcaoLabel, this.radarCommandList.AlteracaoConsultaCommand);
      ((RadarRegistroEditor)this.Editor).StatusBar = this.radarStatusBar;
      // Assigned only after wiring is done. The Select and CommandUpdate handlers read this field.
      this.controleAtual = control;

			// Rebuilds the list-configuration submenu from the new control's grid, repeating the
			// steps used by the Select handler.
			this.exibirConfigurarListaMenuItem.MenuItems.Clear();
      this.controleAtual.Grid.AdicionaMenuConfiguracao(this.exibirConfigurarListaMenuItem);
			this.radarCommandList.SetCommandsGrid(this.exibirConfigurarListaMenuItem.MenuItems);

			Win32.UnlockWindowUpdate();
			this.Cursor = Cursors.Default;
		}

    private void ExibeEfetuarCalculo()
    {
      // Uses the same image as the Efetuar toolbar button.
      this.Icon = Icon.FromHandle((new Bitmap(this.imageList.Images[1])).GetHicon());

      var controleEfetuarCalculo = new EfetuarCalculoUserControl();
      controleEfetuarCalculo.Name = "efetuarCalculoUserControl";

      // Calculation mode hides Incluir but keeps Excluir visible; definition mode shows both.
      editarIncluirMenuItem.Visible       = false;
      radarToolBar.IncluirToolBarButton.Visible = false;
      editarExcluirMenuItem.Visible       = true;
      radarToolBar.ExcluirToolBarButton.Visible = true;

      InicializaEditor(controleEfetuarCalculo);
      
      // Title and name are set after the editor is installed, and the Sobre text is rebuilt from
      // the new name.
      WinApp.Current.Titulo = "Efetuar Cálculos";
      WinApp.Current.Nome = "Efetuar Cálculos";
      this.ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome;
    }

    private void ExibeDefinirCalculo()
    {
      this.Icon = Icon.FromHandle((new Bitmap(this.imageList.Images[0])).GetHicon());

      var controleDefinirCalculo = new DefinirCalculoUserControl();
      controleDefinirCalculo.Name = "definirCalculoUserControl";

      editarIncluirMenuItem.Visible       = true;
      radarToolBar.IncluirToolBarButton.Visible = true;
      editarExcluirMenuItem.Visible       = true;
      radarToolBar.ExcluirToolBarButton.Visible = true;

      InicializaEditor(controleDefinirCalculo);

      WinApp.Current.Titulo = "Definir Cálculos";
      WinApp.Current.Nome = "Definir Cálculos";
      this.ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome;
    }

		/// <summary>
		/// Rebuilds the submenu every time it is opened. This relies on controleAtual being set,
		/// which the constructor guarantees.
		/// </summary>
		private void exibirConfigurarListaMenuItem_Select(object sender, System.EventArgs e)
		{
			this.exibirConfigurarListaMenuItem.MenuItems.Clear();
			this.controleAtual.Grid.AdicionaMenuConfiguracao(this.exibirConfigurarListaMenuItem);
			this.radarCommandList.SetCommandsGrid(this.exibirConfigurarListaMenuItem.MenuItems);
		}    

    private void exibirDefinirCommand_CommandExecute(object sender, System.EventArgs e)
    {
      ExibeDefinirCalculo();
    }

		private void exibirEfetuarCommand_CommandExecute(object sender, System.EventArgs e)
		{
			ExibeEfetuarCalculo();
		}

    /// <summary>
    /// Shows the command as checked only while the definition editor is hosted. The Efetuar handler
    /// below does the same for the calculation editor.
    /// </summary>
    private void exibirDefinirCommand_CommandUpdate(object sender, WK.Windows.Forms.CommandUpdateEventArgs e)
    {
      DefinirCalculoUserControl control = this.controleAtual as DefinirCalculoUserControl;
      e.Checked = (control != null);
    }

    private void exibirEfetuarCommand_CommandUpdate(object sender, WK.Windows.Forms.CommandUpdateEventArgs e)
    {
      EfetuarCalculoUserControl control = this.controleAtual as EfetuarCalculoUserControl;
      e.Checked = (control != null);
    }
		#endregion

    /// <summary>
    /// Empty override, so this hook clears no control in this form.
    /// </summary>
    protected override void LimpaCampoControle(Control controle)
    {
    }
	}
}
