/*
 * Hosts one of two vacation-registration editors, individual or collective, inside a Radar data
 * form and swaps between them at runtime. The constructor builds the designer components first. It
 * then calls WKInitializeForm, which binds menu items to shared Radar commands and docks the
 * individual editor by default. Last, it splices two extra buttons into the inherited toolbar. The
 * controleAtual field is the state these members share: InicializaEditor replaces it, the switch
 * commands read it for their checked state, and the list-configuration menu and Dispose act on it.
 * Importing opens a modal dialog and refreshes the application only when records were imported.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using WK.Windows;
using WK.Windows.Forms;
using WK.Radar;
using WK.Radar.Windows;
using WK.Radar.Folha;
using WK.Radar.Folha.Windows;
using FPFerias.Controls;

namespace FPFerias
{
	public sealed class MainForm : RadarDataForm
	{
		private WK.Radar.Windows.RadarStatusBar radarStatusBar;
		private WK.Radar.Windows.RadarCommandList radarCommandList;
		private WK.Radar.Windows.RadarToolBar radarToolBar;
		/// <summary>
		/// The designer gives Configurar Lista this single empty child so that it is a submenu from
		/// the start; InicializaEditor and the Select handler later replace its children with the
		/// grid's configuration items.
		/// </summary>
		private System.Windows.Forms.MenuItem exibirConfigurarListaPlaceHolderMenuItem;
		private System.Windows.Forms.MenuItem exibirConfigurarListaMenuItem;
		private System.Windows.Forms.MainMenu mainMenu;
		private System.Windows.Forms.MenuItem arquivoMenuItem;
		private System.Windows.Forms.MenuItem arquivoAbrirEmpresaMenuItem;
		private System.Windows.Forms.MenuItem arquivoFecharEmpresaMenuItem;
		private System.Windows.Forms.MenuItem arquivoImprimirMenuItem;
		private System.Windows.Forms.MenuItem arquivoSairMenuItem;
		private System.Windows.Forms.MenuItem editarMenuItem;
		private System.Windows.Forms.MenuItem editarRecortarMenuItem;
		private System.Windows.Forms.MenuItem editarCopiarMenuItem;
		private System.Windows.Forms.MenuItem editarColarMenuItem;
		private System.Windows.Forms.MenuItem editarIncluirMenuItem;
		private System.Windows.Forms.MenuItem exibirMenuItem;
		private System.Windows.Forms.MenuItem exibirBarraStatusMenuItem;
		private System.Windows.Forms.MenuItem separator1MenuItem;
		private System.Windows.Forms.MenuItem separator2MenuItem;
		private System.Windows.Forms.MenuItem separator3MenuItem;
		private System.Windows.Forms.MenuItem separadorMenuItem4;
		private System.Windows.Forms.MenuItem ajudaMenuItem;
		private System.Windows.Forms.MenuItem ajudaAjudaRadarMenuItem;
		private System.Windows.Forms.MenuItem ajudaConteudoIndiceMenuItem;
		private System.Windows.Forms.MenuItem separator5MenuItem;
		private System.Windows.Forms.MenuItem ajudaSobreMenuItem;
		private System.Windows.Forms.MenuItem exibirAtualizarMenuItem;
		private System.Windows.Forms.MenuItem menuItem2;
		private WK.Windows.Forms.FormDataBinder formDataBinder;
		private System.Windows.Forms.MenuItem editarExcluirMenuItem;
		private System.Windows.Forms.MenuItem exibirBarraFerramentasMenuItem;
		private System.Windows.Forms.ImageList imageList;
		private System.Windows.Forms.ToolBarButton feriasIndividualToolBarButton;
		private System.Windows.Forms.ToolBarButton feriasColetivaToolBarButton;
		private System.Windows.Forms.MenuItem cadastroMenuItem;
		private System.Windows.Forms.MenuItem cadastroIndividualMenuItem;
		private System.Windows.Forms.MenuItem cadastroColetivaMenuItem;
		/// <summary>
		/// Bound in InitializeComponent to both the individual toolbar button and the Cadastros
		/// menu item, so either one runs the same switch and shows the same checked state.
		/// </summary>
		private WK.Windows.Forms.Command exibirIndividualCommand;
		private WK.Windows.Forms.Command exibirColetivoCommand;
		private System.Windows.Forms.MenuItem arquivoImportacaoSeparadorMenuItem;
		private System.Windows.Forms.MenuItem arquivoImportacaoMenuItem;
		/// <summary>
		/// Attached to the import menu item in WKInitializeForm; that item also has its own Click
		/// handler, arquivoImportacaoMenuItem_Click.
		/// </summary>
		private WK.Windows.Forms.Command importacaoFeriasCommand;
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// The editor currently docked in the form. It stays null until the first InicializaEditor
		/// call, and each later switch disposes the previous editor and replaces it.
		/// </summary>
		private FeriasUserControl controleAtual = null;

		public MainForm()
		{
			InitializeComponent();
			WKInitializeForm();

			#region Atualizando a ToolBar
			int posFerias = 11;
			// Read before the two images are appended, so idx and idx + 1 become their indices;
			// with 20 existing images, the new ones land at 20 and 21.
			int idx = radarToolBar.ImageList.Images.Count;
			radarToolBar.ImageList.Images.Add(imageList.Images[0]);
			radarToolBar.ImageList.Images.Add(imageList.Images[1]);
			
			radarToolBar.Buttons.RemoveAt(idx + 1);
			radarToolBar.Buttons.Insert(posFerias + 1, feriasIndividualToolBarButton);
			radarToolBar.Buttons.RemoveAt(idx + 2);
			radarToolBar.Buttons.Insert(posFerias + 2, feriasColetivaToolBarButton);

			// The separator is inserted last, at posFerias + 1, which pushes the individual button
			// to posFerias + 2 and the collective one to posFerias + 3 (13 and 14 when posFerias
			// is 11).
			ToolBarButton toolBarButton1 = new ToolBarButton();
			toolBarButton1.Style = ToolBarButtonStyle.Separator;
			radarToolBar.Buttons.Insert(posFerias + 1, toolBarButton1);

			feriasIndividualToolBarButton.ImageIndex = idx;
			feriasColetivaToolBarButton.ImageIndex = idx + 1;
			#endregion
			
			//altera as exceções de cross-tread para que possa usar os métodos auxiliares
			Form.CheckForIllegalCrossThreadCalls = false;
		}

		#region Exibição das duas opções de férias

		/// <summary>
		/// Builds a fresh control on every call; InicializaEditor disposes the old one. Delete is
		/// hidden for this editor, and the application title and name change so the About item
		/// reads "Sobre Férias Individuais".
		/// </summary>
		private void ExibeFeriasIndividuais()
		{
			FeriasIndividualUserControl control = new FPFerias.Controls.FeriasIndividualUserControl(this);
			control.Name = "feriasIndividualUserControl";
			InicializaEditor(control); // Inicializa os controles
			editarExcluirMenuItem.Visible = false;
			radarToolBar.ExcluirToolBarButton.Visible = false;

			WinApp.Current.Titulo = "Cadastro de Férias Individuais";
			WinApp.Current.Nome = "Férias Individuais";
			ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome;
		}

		/// <summary>
		/// Same path as the individual case, except that delete is shown again on both the menu and
		/// the toolbar, since the individual editor hides it.
		/// </summary>
		private void ExibeFeriasColetivas()
		{
			FeriasColetivasUserControl control = new FPFerias.Controls.FeriasColetivasUserControl(this);
			control.Name = "feriasColetivaUserControl";
			InicializaEditor(control); // Inicializa os controles
			editarExcluirMenuItem.Visible = true;
			radarToolBar.ExcluirToolBarButton.Visible = true;

			WinApp.Current.Titulo = "Cadastro de Férias Coletivas";
			WinApp.Current.Nome = "Férias Coletivas";
			ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome;
		}

		/// <summary>
		/// Window updates are locked for the whole swap so that the removal and docking are not
		/// painted step by step. The old editor's AcaoLabel command binding is cleared before the
		/// editor is disposed. The list-configuration submenu is rebuilt, and the new label is
		/// bound to the query-change command.
		/// </summary>
		public void InicializaEditor(FeriasUserControl control)
		{
			this.Cursor = Cursors.WaitCursor;
			Win32.LockWindowUpdate(this);

			if(controleAtual != null)
			{
				radarCommandList.SetCommand(controleAtual.AcaoLabel, null);
				controleAtual.Dispose();
			}

			exibirConfigurarListaMenuItem.MenuItems.Clear();
			radarCommandList.SetCommandsGrid(exibirConfigurarListaMenuItem.MenuItems);
			radarCommandList.SetCommand(control.AcaoLabel, radarCommandList.AlteracaoConsultaCommand);
			
			control.AutoScroll = true;
			control.Dock = DockStyle.Fill;
			control.Editor.StatusBar = this.radarStatusBar;
			control.Grid.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);
			
			
			Controls.Add(control);
			// Child index 0 puts the control at the front of the z-order, and WinForms docks from
			// the back, so the Fill editor gets the space left over after the toolbar and status
			// bar dock.
			Controls.SetChildIndex(control, 0);
			
			// The form's Editor and its Enter/Escape buttons now point at the new control, so
			// Radar commands and keyboard defaults act on it.
			this.Editor = control.Editor;
			this.AcceptButton = control.AcceptButton;
			this.CancelButton = control.CancelButton;
			this.DataControlsParent = control.Parent;
			
			
			Win32.UnlockWindowUpdate();
			this.Cursor = Cursors.Default;

			// Assigned only at the end, so the dispose branch above still saw the previous editor.
			controleAtual = control;
		}
		#endregion

		#region Métodos

		/// <summary>
		/// Maps each menu item to the matching shared command of radarCommandList and hides toolbar
		/// buttons this module does not use.
		/// </summary>
		private void WKInitializeForm()
		{
			radarCommandList.SetCommand(arquivoAbrirEmpresaMenuItem, radarCommandList.AbreEmpresaCommand);
			radarCommandList.SetCommand(arquivoFecharEmpresaMenuItem, radarCommandList.FechaEmpresaCommand);
			radarCommandList.SetCommand(exibirAtualizarMenuItem, radarCommandList.AtualizarCommand);
			radarCommandList.SetCommand(editarIncluirMenuItem, radarCommandList.IncluirCommand);
			radarCommandList.SetCommand(editarExcluirMenuItem, radarCommandList.ExcluirCommand);
			radarCommandList.SetCommand(exibirBarraStatusMenuItem, radarCommandList.ExibirBarraStatusCommand);
			radarCommandList.SetCommand(exibirBarraFerramentasMenuItem, radarCommandList.ExibirBarraFerramentasCommand);
			radarCommandList.SetCommand(arquivoImportacaoMenuItem, importacaoFeriasCommand);
			radarCommandList.SetCommand(arquivoImprimirMenuItem, radarCommandList.ImprimirCommand);
			radarCommandList.SetCommand(ajudaSobreMenuItem, radarCommandList.SobreCommand);
			radarCommandList.SetCommand(ajudaAjudaRadarMenuItem, radarCommandList.AjudaDoRadarCommand);
			radarCommandList.SetCommand(ajudaConteudoIndiceMenuItem, radarCommandList.ConteudoEIndiceCommand);
			radarCommandList.SetCommand(arquivoSairMenuItem, radarCommandList.SairCommand);
			radarCommandList.SetCommand(exibirConfigurarListaMenuItem, radarCommandList.EmptyCommand);
			radarCommandList.SetCommand(editarCopiarMenuItem, radarCommandList.CopiarCommand);
			radarCommandList.SetCommand(editarColarMenuItem, radarCommandList.ColarCommand);
			radarCommandList.SetCommand(editarRecortarMenuItem, radarCommandList.RecortarCommand);

			ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome;

			radarToolBar.FiltroToolBarButton.Visible = false;
			radarToolBar.LocalizarToolBarButton.Visible = false;
			radarToolBar.LimparToolBarButton.Visible = false;
			radarToolBar.SobreToolBarButton.Visible = false;
			radarToolBar.AcoesSeparatorToolBarButton.Visible = false;

			// At construction controleAtual is still null, so the individual editor is shown by
			// default, and InicializaEditor sets the Editor that OnInclusao is then called on.
			if(controleAtual == null)
				ExibeFeriasIndividuais();
			Editor.OnInclusao();

			//Atualização dos Commands dos botões de férias coletivas e individuais
			exibirIndividualCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(RadarCommandList.TemEmpresaAbertaCommandUpdate);
			// These handlers are added alongside the designer's checked-state handlers, so each
			// update runs both.
			exibirColetivoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(RadarCommandList.TemEmpresaAbertaCommandUpdate);
		}
		#endregion

		#region Dispose
		/// <summary>
		/// components holds only what the designer created; controleAtual was added at runtime, so
		/// it is disposed separately here, before base.Dispose.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();

				if(controleAtual != null)
					controleAtual.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Eventos

		/// <summary>
		/// Rebuilds the submenu each time the item is selected, so it reflects the current editor's
		/// grid. This relies on controleAtual being set, which the constructor ensures.
		/// </summary>
		private void exibirConfigurarListaMenuItem_Select(object sender, EventArgs e)
		{
			exibirConfigurarListaMenuItem.MenuItems.Clear();
			controleAtual.Grid.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);
			radarCommandList.SetCommandsGrid(exibirConfigurarListaMenuItem.MenuItems);
		}
			// *************************** Rotinas do Menu Arquivo
		#region arquivoImportacaoMenuItem_Click Menu Click

		private void arquivoImportacaoMenuItem_Click(object sender, EventArgs e)
		{
			// Runs modally over this form, passing it as Controle and ImportacaoFerias as the
			// import type; the application is refreshed only if the dialog reports imported
			// records.
			RadarImportacaoForm form = new RadarImportacaoForm();
			form.Funcao = "FeriasImp";
			form.Modulo = Modulo.Folha;
			form.ImportacaoType = typeof(ImportacaoFerias);
			form.Controle = this;
			form.Text = "Importação de Férias";
			form.ShowDialog(this.FindForm());

			if(form.ImportouRegistros)
				RadarWinApp.Current.Atualiza();
		}
		#endregion

		#region FeriasCommand
		private void exibirIndividualCommand_CommandExecute(object sender, System.EventArgs e)
		{
			ExibeFeriasIndividuais();
		}

		private void exibirColetivoCommand_CommandExecute(object sender, System.EventArgs e)
		{
			ExibeFeriasColetivas();
		}

		/// <summary>
		/// Checked tracks the type of the current editor, so the toolbar button and menu item of
		/// the editor being shown appear pressed; both handlers report unchecked while no editor
		/// exists.
		/// </summary>
		private void exibirIndividualCommand_CommandUpdate(object sender, CommandUpdateEventArgs e)
		{
			e.Checked = controleAtual != null && controleAtual is FeriasIndividualUserControl;
		}

		private void exibirColetivoCommand_CommandUpdate(object sender, CommandUpdateEventArgs e)
		{
			e.Checked = controleAtual != null && controleAtual is FeriasColetivasUserControl;
		}
		#endregion

		#endregion

		#region WIN CODE Methods

		#region InitializeComponent
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.exibirConfigurarListaMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirConfigurarListaPlaceHolderMenuItem = new System.Windows.Forms.MenuItem();
			this.radarToolBar = new WK.Radar.Windows.RadarToolBar();
			this.feriasIndividualToolBarButton = new System.Windows.Forms.ToolBarButton();
			this.feriasColetivaToolBarButton = new System.Windows.Forms.ToolBarButton();
			this.radarCommandList = new WK.Radar.Windows.RadarCommandList(this.components);
			this.exibirIndividualCommand = new WK.Windows.Forms.Command(this.components);
			this.exibirColetivoCommand = new WK.Windows.Forms.Command(this.components);
			this.radarStatusBar = new WK.Radar.Windows.RadarStatusBar();
			this.arquivoMenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoAbrirEmpresaMenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoFecharEmpresaMenuItem = new System.Windows.Forms.MenuItem();
			this.separator1MenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoImprimirMenuItem = new System.Windows.Forms.MenuItem();
			this.separator2MenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoSairMenuItem = new System.Windows.Forms.MenuItem();
			this.editarMenuItem = new System.Windows.Forms.MenuItem();
			this.editarRecortarMenuItem = new System.Windows.Forms.MenuItem();
			this.editarCopiarMenuItem = new System.Windows.Forms.MenuItem();
			this.editarColarMenuItem = new System.Windows.Forms.MenuItem();
			this.separator3MenuItem = new System.Windows.Forms.MenuItem();
			this.editarIncluirMenuItem = new System.Windows.Forms.MenuItem();
			this.editarExcluirMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirBarraStatusMenuItem = new System.Windows.Forms.MenuItem();
			this.separadorMenuItem4 = new System.Windows.Forms.MenuItem();
			this.exibirBarraFerramentasMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirAtualizarMenuItem = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.ajudaMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaAjudaRadarMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaConteudoIndiceMenuItem = new System.Windows.Forms.MenuItem();
			this.separator5MenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaSobreMenuItem = new System.Windows.Forms.MenuItem();
			this.cadastroMenuItem = new System.Windows.Forms.MenuItem();
			this.cadastroIndividualMenuItem = new System.Windows.Forms.MenuItem();
			this.cadastroColetivaMenuItem = new System.Windows.Forms.MenuItem();
			this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
			this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.arquivoImportacaoSeparadorMenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoImportacaoMenuItem = new System.Windows.Forms.MenuItem();
			this.importacaoFeriasCommand = new WK.Windows.Forms.Command(this.components);
			((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).BeginInit();
			this.SuspendLayout();
			//
			//exibirConfigurarListaMenuItem
			//
			this.radarCommandList.SetCommand(this.exibirConfigurarListaMenuItem, null);
			this.exibirConfigurarListaMenuItem.Index = 5;
			this.exibirConfigurarListaMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																										  this.exibirConfigurarListaPlaceHolderMenuItem});
			this.exibirConfigurarListaMenuItem.Text = "&Configurar Lista";
			this.exibirConfigurarListaMenuItem.Select += new System.EventHandler(this.exibirConfigurarListaMenuItem_Select);
			//
			//exibirConfigurarListaPlaceHolderMenuItem
			//
			this.radarCommandList.SetCommand(this.exibirConfigurarListaPlaceHolderMenuItem, null);
			this.exibirConfigurarListaPlaceHolderMenuItem.Index = 0;
			this.exibirConfigurarListaPlaceHolderMenuItem.Text = "";
			//
			//radarToolBar
			//
			this.radarToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.formDataBinder.SetBindActions(this.radarToolBar, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindFormat(this.radarToolBar, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.radarToolBar, null);
			this.radarToolBar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																							this.feriasIndividualToolBarButton,
																							this.feriasColetivaToolBarButton});
			this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
			this.radarToolBar.DropDownArrows = true;
			this.radarToolBar.Location = new System.Drawing.Point(0, 0);
			this.radarToolBar.Name = "radarToolBar";
			this.radarToolBar.RadarCommandList = this.radarCommandList;
			this.radarToolBar.ShowToolTips = true;
			this.radarToolBar.Size = new System.Drawing.Size(800, 27);
			this.radarToolBar.TabIndex = 0;
			//
			//feriasIndividualToolBarButton
			//
			this.radarCommandList.SetCommand(this.feriasIndividualToolBarButton, this.exibirIndividualCommand);
			this.feriasIndividualToolBarButton.Name = "feriasIndividualToolBarButton";
			this.feriasIndividualToolBarButton.Pushed = true;

            this.feriasIndividualToolBarButton.ToolTipText = "Cadastro de Férias Individual";
			//
			//feriasColetivaToolBarButton
			//
			this.radarCommandList.SetCommand(this.feriasColetivaToolBarButton, this.exibirColetivoCommand);
			this.feriasColetivaToolBarButton.Name = "feriasColetivaToolBarButton";

            this.feriasColetivaToolBarButton.ToolTipText = "Cadastro de Férias Coletivas";
			//
			//radarCommandList
			//
			this.radarCommandList.Commands.AddRange(new WK.Windows.Forms.Command[] {
																					   this.exibirIndividualCommand,
																					   this.exibirColetivoCommand});
			this.radarCommandList.StatusBar = this.radarStatusBar;
			this.radarCommandList.ToolBar = this.radarToolBar;

			//
			//exibirIndividualCommand
			//
			this.exibirIndividualCommand.Description = "Cadastrar férias individuais";
			this.exibirIndividualCommand.ToolTipText = "Férias Individuais";
			this.exibirIndividualCommand.UpdateOnly = false;
			this.exibirIndividualCommand.CommandExecute += new System.EventHandler(this.exibirIndividualCommand_CommandExecute);
			this.exibirIndividualCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.exibirIndividualCommand_CommandUpdate);
			//
			//exibirColetivoCommand
			//
			this.exibirColetivoCommand.Description = "Cadastrar férias coletivas";
			this.exibirColetivoCommand.ToolTipText = "Férias Coletivas";
			this.exibirColetivoCommand.UpdateOnly = false;
			this.exibirColetivoCommand.CommandExecute += new System.EventHandler(this.exibirColetivoCommand_CommandExecute);
			this.exibirColetivoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.exibirColetivoCommand_CommandUpdate);
			//
			//radarStatusBar
			//
			this.formDataBinder.SetBindActions(this.radarStatusBar, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindFormat(this.radarStatusBar, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.radarStatusBar, null);
			this.radarCommandList.SetCommand(this.radarStatusBar, null);
			this.radarStatusBar.Location = new System.Drawing.Point(0, 551);
			this.radarStatusBar.Name = "radarStatusBar";
			this.radarStatusBar.ShowPanels = true;
			this.radarStatusBar.Size = new System.Drawing.Size(800, 22);
			this.radarStatusBar.TabIndex = 1;
			//
			//arquivoMenuItem
			//
			this.radarCommandList.SetCommand(this.arquivoMenuItem, null);
			this.arquivoMenuItem.Index = 0;
			this.arquivoMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							this.arquivoAbrirEmpresaMenuItem,
																							this.arquivoFecharEmpresaMenuItem,
																							this.arquivoImportacaoSeparadorMenuItem,
																							this.arquivoImportacaoMenuItem,
																							this.separator1MenuItem,
																							this.arquivoImprimirMenuItem,
																							this.separator2MenuItem,
																							this.arquivoSairMenuItem});
			this.arquivoMenuItem.Text = "&Arquivo";
			//
			//arquivoAbrirEmpresaMenuItem
			//
			this.radarCommandList.SetCommand(this.arquivoAbrirEmpresaMenuItem, null);
			this.arquivoAbrirEmpresaMenuItem.Index = 0;
			this.arquivoAbrirEmpresaMenuItem.Text = "&Abrir Empresa...";
			//
			//arquivoFecharEmpresaMenuItem
			//
			this.radarCommandList.SetCommand(this.arquivoFecharEmpresaMenuItem, null);
			this.arquivoFecharEmpresaMenuItem.Index = 1;
			this.arquivoFecharEmpresaMenuItem.Text = "&Fechar Empresa";
			//
			//separator1MenuItem
			//
			this.radarCommandList.SetCommand(this.separator1MenuItem, null);
			this.separator1MenuItem.Index = 4;
			this.separator1MenuItem.Text = "-";
			this.separator1MenuItem.Visible = false;
			//
			//arquivoImprimirMenuItem
			//
			this.radarCommandList.SetCommand(this.arquivoImprimirMenuItem, null);
			this.arquivoImprimirMenuItem.Index = 5;
			this.arquivoImprimirMenuItem.Text = "&Imprimir...";
			this.arquivoImprimirMenuItem.Visible = false;
			//
			//separator2MenuItem
			//
			this.radarCommandList.SetCommand(this.separator2MenuItem, null);
			this.separator2MenuItem.Index = 6;
			this.separator2MenuItem.Text = "-";
			//
			//arquivoSairMenuItem
			//
			this.radarCommandList.SetCommand(this.arquivoSairMenuItem, null);
			this.arquivoSairMenuItem.Index = 7;
			this.arquivoSairMenuItem.Text = "&Sair";
			//
			//editarMenuItem
			//
			this.radarCommandList.SetCommand(this.editarMenuItem, null);
			this.editarMenuItem.Index = 1;
			this.editarMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							this.editarRecortarMenuItem,
																							this.editarCopiarMenuItem,
																							this.editarColarMenuItem,
																							this.separator3MenuItem,
																							this.editarIncluirMenuItem,
																							this.editarExcluirMenuItem});
			this.editarMenuItem.Text = "&Editar";
			//
			//editarRecortarMenuItem
			//
			this.radarCommandList.SetCommand(this.editarRecortarMenuItem, null);
			this.editarRecortarMenuItem.Index = 0;
			this.editarRecortarMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
			this.editarRecortarMenuItem.Text = "&Recortar";
			//
			//editarCopiarMenuItem
			//
			this.radarCommandList.SetCommand(this.editarCopiarMenuItem, null);
			this.editarCopiarMenuItem.Index = 1;
			this.editarCopiarMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
			this.editarCopiarMenuItem.Text = "&Copiar";
			//
			//editarColarMenuItem
			//
			this.radarCommandList.SetCommand(this.editarColarMenuItem, null);
			this.editarColarMenuItem.Index = 2;
			this.editarColarMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
			this.editarColarMenuItem.Text = "Co&lar";
			//
			//separator3MenuItem
			//
			this.radarCommandList.SetCommand(this.separator3MenuItem, null);
			this.separator3MenuItem.Index = 3;
			this.separator3MenuItem.Text = "-";
			//
			//editarIncluirMenuItem
			//
			this.radarCommandList.SetCommand(this.editarIncluirMenuItem, null);
			this.editarIncluirMenuItem.Index = 4;
			this.editarIncluirMenuItem.Text = "&Incluir";
			//
			//editarExcluirMenuItem
			//
			this.radarCommandList.SetCommand(this.editarExcluirMenuItem, null);
			this.editarExcluirMenuItem.Index = 5;
			this.editarExcluirMenuItem.Text = "&Excluir";
			//
			//exibirMenuItem
			//
			this.radarCommandList.SetCommand(this.exibirMenuItem, null);
			this.exibirMenuItem.Index = 2;
			this.exibirMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							this.exibirBarraStatusMenuItem,
																							this.separadorMenuItem4,
																							this.exibirBarraFerramentasMenuItem,
																							this.exibirAtualizarMenuItem,
																							this.menuItem2,
																							this.exibirConfigurarListaMenuItem});
			this.exibirMenuItem.Text = "E&xibir";
			//
			//exibirBarraStatusMenuItem
			//
			this.radarCommandList.SetCommand(this.exibirBarraStatusMenuItem, null);
			this.exibirBarraStatusMenuItem.Index = 0;
			this.exibirBarraStatusMenuItem.Text = "Barra de &Status";
			//
			//separadorMenuItem4
			//
			this.radarCommandList.SetCommand(this.separadorMenuItem4, null);
			this.separadorMenuItem4.Index = 1;
			this.separadorMenuItem4.Text = "-";
			//
			//exibirBarraFerramentasMenuItem
			//
			this.radarCommandList.SetCommand(this.exibirBarraFerramentasMenuItem, null);
			this.exibirBarraFerramentasMenuItem.Index = 2;
			this.exibirBarraFerramentasMenuItem.Text = "Barra de &Ferramentas";
			//
			//exibirAtualizarMenuItem
			//
			this.radarCommandList.SetCommand(this.exibirAtualizarMenuItem, null);
			this.exibirAtualizarMenuItem.Index = 3;
			this.exibirAtualizarMenuItem.Shortcut = System.Windows.Forms.Shortcut.F5;
			this.exibirAtualizarMenuItem.Text = "&Atualizar";
			//
			//menuItem2
			//
			this.radarCommandList.SetCommand(this.menuItem2, null);
			this.menuItem2.Index = 4;
			this.menuItem2.Text = "-";
			//
			//ajudaMenuItem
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
			//ajudaAjudaRadarMenuItem
			//
			this.radarCommandList.SetCommand(this.ajudaAjudaRadarMenuItem, null);
			this.ajudaAjudaRadarMenuItem.Index = 0;
			this.ajudaAjudaRadarMenuItem.Text = "&Ajuda do Radar";
			//
			//ajudaConteudoIndiceMenuItem
			//
			this.radarCommandList.SetCommand(this.ajudaConteudoIndiceMenuItem, null);
			this.ajudaConteudoIndiceMenuItem.Index = 1;
			this.ajudaConteudoIndiceMenuItem.Text = "&Conteúdo e Índice";
			//
			//separator5MenuItem
			//
			this.radarCommandList.SetCommand(this.separator5MenuItem, null);
			this.separator5MenuItem.Index = 2;
			this.separator5MenuItem.Text = "-";
			//
			//ajudaSobreMenuItem
			//
			this.radarCommandList.SetCommand(this.ajudaSobreMenuItem, null);
			this.ajudaSobreMenuItem.Index = 3;
			this.ajudaSobreMenuItem.Text = "&Sobre";
			//
			//cadastroMenuItem
			//
			this.radarCommandList.SetCommand(this.cadastroMenuItem, null);
			this.cadastroMenuItem.Index = 3;
			this.cadastroMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							 this.cadastroIndividualMenuItem,
																							 this.cadastroColetivaMenuItem});
			this.cadastroMenuItem.Text = "&Cadastros";
			//
			//cadastroIndividualMenuItem
			//
			this.cadastroIndividualMenuItem.Checked = true;
			this.radarCommandList.SetCommand(this.cadastroIndividualMenuItem, this.exibirIndividualCommand);
			this.cadastroIndividualMenuItem.Index = 0;
			this.cadastroIndividualMenuItem.Text = "Férias &Individuais";
			//
			//cadastroColetivaMenuItem
			//
			this.radarCommandList.SetCommand(this.cadastroColetivaMenuItem, this.exibirColetivoCommand);
			this.cadastroColetivaMenuItem.Index = 1;
			this.cadastroColetivaMenuItem.Text = "Férias &Coletivas";
			//
			//mainMenu
			//
			this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.arquivoMenuItem,
																					  this.editarMenuItem,
																					  this.exibirMenuItem,
																					  this.cadastroMenuItem,
																					  this.ajudaMenuItem});
			//
			//imageList
			//
			this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
			this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "");
			this.imageList.Images.SetKeyName(1, "");
			//
			//arquivoImportacaoSeparadorMenuItem
			//
			this.radarCommandList.SetCommand(this.arquivoImportacaoSeparadorMenuItem, null);
			this.arquivoImportacaoSeparadorMenuItem.Index = 2;
			this.arquivoImportacaoSeparadorMenuItem.Text = "-";
			//
			//arquivoImportacaoMenuItem
			//
			this.arquivoImportacaoMenuItem.Click += new System.EventHandler(this.arquivoImportacaoMenuItem_Click);
			this.radarCommandList.SetCommand(this.arquivoImportacaoMenuItem, null);
			this.arquivoImportacaoMenuItem.Index = 3;
			this.arquivoImportacaoMenuItem.Text = "Importar...";
			//
			//importacaoFeriasCommand
			//
			this.importacaoFeriasCommand.Description = "Importar ferias";
			this.importacaoFeriasCommand.UpdateOnly = false;
			//
			//MainForm
			//
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this, null);
			this.ClientSize = new System.Drawing.Size(800, 573);
			this.radarCommandList.SetCommand(this, null);
			this.Controls.Add(this.radarStatusBar);
			this.Controls.Add(this.radarToolBar);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Menu = this.mainMenu;
			this.Name = "MainForm";
            this.Text = "MainForm";
			((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#endregion

	}
}
