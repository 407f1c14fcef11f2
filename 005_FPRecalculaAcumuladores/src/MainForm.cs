/*
 * Lets a user with a company open choose one of four recalculation processes by tab, check the
 * input for that tab, and run it through RecalculaDataService while a WaitForm stays on screen.
 * Opening a company fills the competência range with the current month and lists the companies for
 * the RAIS tab, with the open one checked; closing a company clears these fields. The Processar
 * command calls ValidaEntrada first and calls Processa only when it returns null. It then shows
 * the returned message, or the message of any exception. ValidaEntrada and Processa both branch on
 * the selected tab, so a new tab must be handled in both.
 */
using System;
using System.Collections;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using WK;
using WK.Windows;
using WK.Windows.Forms;
using WK.Radar;
using WK.Radar.Data;
using WK.Radar.Windows;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Windows;
using WK.Enumeracoes;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Radar.Tests")]

namespace FPRecalculaAcumuladores
{
	/// <summary>
	/// Tela dos processos de recálculo da empresa aberta: acumuladores, informações da folha,
	/// rateio por centro de custo e consistência dos valores da RAIS.
	/// </summary>
	public sealed class MainForm : RadarDataForm
	{
		private RadarStatusBar radarStatusBar;
		private RadarCommandList radarCommandList;
		private RadarToolBar radarToolBar;
		private System.Windows.Forms.MainMenu mainMenu;
		private System.Windows.Forms.MenuItem arquivoMenuItem;
		private System.Windows.Forms.MenuItem arquivoAbrirEmpresaMenuItem;
		private System.Windows.Forms.MenuItem arquivoFecharEmpresaMenuItem;
		private System.Windows.Forms.MenuItem separator1MenuItem;
		private System.Windows.Forms.MenuItem arquivoProcessarMenuItem;
		private System.Windows.Forms.MenuItem separator2MenuItem;
		private System.Windows.Forms.MenuItem arquivoSairMenuItem;
		private System.Windows.Forms.MenuItem exibirMenuItem;
		private System.Windows.Forms.MenuItem exibirBarraStatusMenuItem;
		private System.Windows.Forms.MenuItem exibirBarraFerramentasMenuItem;
		private System.Windows.Forms.MenuItem ajudaMenuItem;
		private System.Windows.Forms.MenuItem ajudaAjudaRadarMenuItem;
		private System.Windows.Forms.MenuItem ajudaConteudoIndiceMenuItem;
		private System.Windows.Forms.MenuItem separator3MenuItem;
		private System.Windows.Forms.MenuItem ajudaSobreMenuItem;
		private System.Windows.Forms.GroupBox competenciaGroupBox;
		private System.Windows.Forms.Label competenciaInicialLabel;
		private System.Windows.Forms.Label competenciaFinalLabel;
		private CompetenciaTextBox competenciaInicialTextBox;
		private CompetenciaTextBox competenciaFinalTextBox;
		private System.Windows.Forms.TabControl processoTabControl;
		private System.Windows.Forms.TabPage acumuladoresTabPage;
		private System.Windows.Forms.TabPage informacoesFolhaTabPage;
		private System.Windows.Forms.TabPage centroCustoTabPage;
		private System.Windows.Forms.TabPage raisTabPage;
		private System.Windows.Forms.CheckedListBox acumuladoresCheckedListBox;
		private System.Windows.Forms.Label tipoFolhaLabel;
		private TipoFolhaComboBox tipoFolhaComboBox;
		private System.Windows.Forms.CheckBox centroCustoFolhaCheckBox;
		private System.Windows.Forms.CheckBox centroCustoProvisaoCheckBox;
		private System.Windows.Forms.Label empresasLabel;
		private System.Windows.Forms.CheckedListBox empresasCheckedListBox;
		private System.Windows.Forms.Label arquivoRaisLabel;
		private System.Windows.Forms.TextBox arquivoRaisTextBox;
		private System.Windows.Forms.Button arquivoRaisButton;
		private System.Windows.Forms.Button processarButton;
		private System.Windows.Forms.Button cancelarButton;
		/// <summary>
		/// A single command object is bound to both the Processar menu item and the Processar
		/// button, so both run the same handler.
		/// </summary>
		private Command processarCommand;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// InitializeComponent must run first because WKInitializeForm binds and fills controls
		/// that it creates.
		/// </summary>
		public MainForm()
		{
			InitializeComponent();
			WKInitializeForm();
			SetFocusInPrimeiroControle();
		}

		private void WKInitializeForm()
		{
			this.radarCommandList.SetCommand(this.arquivoAbrirEmpresaMenuItem,		this.radarCommandList.AbreEmpresaCommand);
			this.radarCommandList.SetCommand(this.arquivoFecharEmpresaMenuItem,		this.radarCommandList.FechaEmpresaCommand);
			this.radarCommandList.SetCommand(this.arquivoProcessarMenuItem,			this.processarCommand);
			this.radarCommandList.SetCommand(this.processarButton,					this.processarCommand);
			this.radarCommandList.SetCommand(this.arquivoSairMenuItem,				this.radarCommandList.SairCommand);
			this.radarCommandList.SetCommand(this.exibirBarraStatusMenuItem,		this.radarCommandList.ExibirBarraStatusCommand);
			this.radarCommandList.SetCommand(this.exibirBarraFerramentasMenuItem,	this.radarCommandList.ExibirBarraFerramentasCommand);
			this.radarCommandList.SetCommand(this.ajudaAjudaRadarMenuItem,			this.radarCommandList.AjudaDoRadarCommand);
			this.radarCommandList.SetCommand(this.ajudaConteudoIndiceMenuItem,		this.radarCommandList.ConteudoEIndiceCommand);
			this.radarCommandList.SetCommand(this.ajudaSobreMenuItem,				this.radarCommandList.SobreCommand);

			this.ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome;

			this.radarToolBar.FiltroToolBarButton.Visible		= false;
			this.radarToolBar.IncluirToolBarButton.Visible		= false;
			this.radarToolBar.ExcluirToolBarButton.Visible		= false;
			this.radarToolBar.AlterarToolBarButton.Visible		= false;
			this.radarToolBar.LocalizarToolBarButton.Visible	= false;
			this.radarToolBar.LimparToolBarButton.Visible		= false;
			this.radarToolBar.SobreToolBarButton.Visible		= false;

			// Adds one item per enum value, in Enum.GetValues order. The item keeps the enum value
			// so Processa can read it back, while the list shows its description.
			foreach (TipoAcumulador tipo in Enum.GetValues(typeof(TipoAcumulador)))
				this.acumuladoresCheckedListBox.Items.Add(new ItemAcumulador(tipo));

			// ValidaEntrada checks RadarInstance.TemEmpresaAberta again on its own, so running the
			// command is guarded even apart from this update handler.
			this.processarCommand.CommandUpdate += new CommandUpdateEventHandler(RadarCommandList.TemEmpresaAbertaCommandUpdate);

			// These are static events, so they keep a reference to this form. Dispose removes the
			// same two handlers; without that, a closed form would still receive company events.
			RadarInstance.InicializouEmpresa	+= new EmpresaEventHandler(this.OnInicializouEmpresa);
			RadarInstance.FechouEmpresa			+= new EmpresaEventHandler(this.OnFechouEmpresa);
		}

		#region Empresa

		/// <summary>
		/// Sugere como período o mês atual e lista as empresas para a RAIS, com a aberta marcada.
		/// </summary>
		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			// Both ends are set to the same month, so the default range is a single month and
			// passes the inicial > final check.
			Competencia atual = new Competencia(DateTime.Today);
			this.competenciaInicialTextBox.Competencia = atual;
			this.competenciaFinalTextBox.Competencia = atual;

			// The list is cleared first so reopening a company does not duplicate entries.
			// Processa recovers the code as the text before the first " - ", so the "Codigo -
			// Nome" format must be kept.
			this.empresasCheckedListBox.Items.Clear();
			foreach (DadosEmpresa empresa in RadarDados.LeEmpresas())
				this.empresasCheckedListBox.Items.Add(empresa.Codigo + " - " + empresa.Nome, empresa.Codigo == e.Empresa.Empresa);
		}

		private void OnFechouEmpresa(object sender, EmpresaEventArgs e)
		{
			// Also empties the RAIS company list, so no selection from the previous company
			// survives.
			this.LimpaCampos();
			this.empresasCheckedListBox.Items.Clear();
		}

		#endregion

		#region Processamento

		private void processarCommand_CommandExecute(object sender, EventArgs e)
		{
			string erro = ValidaEntrada();
			if (erro != null)
			{
				this.MessageBox(erro, MessageBoxIcon.Warning, MessageBoxButtons.OK);
				return;
			}

			// Any exception from Processa, including one raised by the background process and
			// rethrown by EndInvoke, becomes an error box and the form stays open.
			try
			{
				this.MessageBox(Processa(), MessageBoxIcon.Information, MessageBoxButtons.OK);
			}
			catch (Exception ex)
			{
				this.MessageBox(ex.Message, MessageBoxIcon.Error, MessageBoxButtons.OK);
			}
		}

		/// <summary>
		/// Confere o que foi informado para o processo da aba escolhida; a mensagem do que falta,
		/// ou null quando pode ser processado.
		/// </summary>
		internal string ValidaEntrada()
		{
			if (!RadarInstance.TemEmpresaAberta)
				return "Nenhuma empresa aberta.";

			// The RAIS tab skips the competência checks. Processa then derives the year from the
			// final competência, or from today when it is empty.
			if (this.processoTabControl.SelectedTab == this.raisTabPage)
			{
				if (this.empresasCheckedListBox.CheckedIndices.Count == 0)
					return "Selecione ao menos uma empresa.";
				if (this.arquivoRaisTextBox.Text.Trim().Length == 0)
					return "Informe o arquivo da RAIS.";
				return null;
			}

			Competencia inicial = this.competenciaInicialTextBox.Competencia;
			Competencia final = this.competenciaFinalTextBox.Competencia;
			// Competencia.MinValue is treated as a field left blank.
			if (inicial == Competencia.MinValue || final == Competencia.MinValue)
				return "Informe as competências inicial e final.";
			if (inicial > final)
				return "A competência inicial deve ser menor ou igual à final.";

			// Only the selected tab is checked; choices left on other tabs are ignored.
			if (this.processoTabControl.SelectedTab == this.acumuladoresTabPage && this.acumuladoresCheckedListBox.CheckedItems.Count == 0)
				return "Selecione ao menos um acumulador.";
			if (this.processoTabControl.SelectedTab == this.informacoesFolhaTabPage && this.tipoFolhaComboBox.TipoFolhaSelecionado == TipoFolha.Indefinido)
				return "Selecione o tipo de folha.";
			if (this.processoTabControl.SelectedTab == this.centroCustoTabPage && !this.centroCustoFolhaCheckBox.Checked && !this.centroCustoProvisaoCheckBox.Checked)
				return "Selecione Folha e/ou Provisão.";
			return null;
		}

		/// <summary>
		/// Executa o processo da aba escolhida fora da thread da tela, com a janela de espera
		/// mostrando o andamento, e devolve a mensagem do resultado; um erro do processo é lançado.
		/// </summary>
		internal string Processa()
		{
			// All inputs are read here on the UI thread and captured by the lambdas below, so the
			// background process never reads the controls.
			AbreEmpresaResult empresa = RadarInstance.EmpresaAtual;
			Competencia inicial = this.competenciaInicialTextBox.Competencia;
			Competencia final = this.competenciaFinalTextBox.Competencia;
			RecalculaDataService service = new RecalculaDataService();
			WaitForm waitForm = new WaitForm();
			Func<bool> processo;
			string concluido;

			if (this.processoTabControl.SelectedTab == this.acumuladoresTabPage)
			{
				ArrayList tipos = new ArrayList();
				foreach (ItemAcumulador item in this.acumuladoresCheckedListBox.CheckedItems)
					tipos.Add(item.Tipo);
				// Converts the checked items to a typed array in list order. Validation ensures it
				// is not empty.
				TipoAcumulador[] tiposAcumulador = (TipoAcumulador[])tipos.ToArray(typeof(TipoAcumulador));
				processo = () => service.RecalculaAcumuladores(empresa, inicial, final, tiposAcumulador, waitForm);
				concluido = "Recálculo dos acumuladores concluído.";
			}
			else if (this.processoTabControl.SelectedTab == this.informacoesFolhaTabPage)
			{
				TipoFolha tipoFolha = this.tipoFolhaComboBox.TipoFolhaSelecionado;
				processo = () => service.RecalculaFolhaInfo(empresa, inicial, final, tipoFolha, waitForm);
				concluido = "Recálculo das informações da folha concluído.";
			}
			else if (this.processoTabControl.SelectedTab == this.centroCustoTabPage)
			{
				ArrayList tipos = new ArrayList();
				if (this.centroCustoFolhaCheckBox.Checked)
					tipos.Add(TipoInformacao.Folha);
				if (this.centroCustoProvisaoCheckBox.Checked)
					tipos.Add(TipoInformacao.Provisao);
				// With both boxes checked this gives [Folha, Provisao]; with only Provisão checked
				// it gives [Provisao].
				TipoInformacao[] tiposInformacao = (TipoInformacao[])tipos.ToArray(typeof(TipoInformacao));
				processo = () => service.RecalculaCentroCusto(empresa, inicial, final, tiposInformacao, waitForm);
				concluido = "Recálculo do rateio por centro de custo concluído.";
			}
			else
			{
				// This branch covers the RAIS tab and any tab not matched above. For an item "123
				// - Name", IndexOf(" - ") is 3, so the code is "123". Each company gets a new
				// AbreEmpresaResult that carries the current user and session.
				ArrayList empresas = new ArrayList();
				foreach (string item in this.empresasCheckedListBox.CheckedItems)
					empresas.Add(new AbreEmpresaResult(item.Substring(0, item.IndexOf(" - ")), empresa.IdUsuario, empresa.NumeroSessao, false));
				AbreEmpresaResult[] empresasRais = (AbreEmpresaResult[])empresas.ToArray(typeof(AbreEmpresaResult));
				Rais rais = new Rais();
				// The RAIS tab does not validate competências, so a blank final competência falls
				// back to the previous calendar year: in year Y, this gives Y - 1.
				rais.Ano = final == Competencia.MinValue ? DateTime.Today.Year - 1 : final.Ano;
				string caminho = this.arquivoRaisTextBox.Text.Trim();
				processo = () => service.ConsisteValoresRais(rais, empresasRais, caminho, waitForm);
				concluido = "Consistência dos valores da RAIS concluída.";
			}

			// The wait form is shown before the process starts. BeginInvoke runs the delegate off
			// the UI thread, while the DoEvents loop keeps pumping messages so the screens
			// repaint. EndInvoke rethrows any exception from the process; finally closes the wait
			// form before that exception reaches the caller.
			waitForm.Show(this);
			try
			{
				IAsyncResult ar = processo.BeginInvoke(null, null);
				while (!ar.IsCompleted)
					Application.DoEvents();
				processo.EndInvoke(ar);
			}
			finally
			{
				waitForm.Close();
			}
			return concluido;
		}

		private void arquivoRaisButton_Click(object sender, EventArgs e)
		{
			// The using block disposes the dialog. The text box changes only when the user
			// confirms with OK.
			using (OpenFileDialog dialogo = new OpenFileDialog())
			{
				dialogo.Title = "Arquivo da RAIS";
				if (dialogo.ShowDialog(this) == DialogResult.OK)
					this.arquivoRaisTextBox.Text = dialogo.FileName;
			}
		}

		/// <summary>
		/// Cancelar e Sair encerram a aplicação.
		/// </summary>
		private void OnSair(object sender, EventArgs e)
		{
			// Application.Exit closes every form of the application. cancelarButton is the form's
			// CancelButton, so Esc also reaches this handler.
			Application.Exit();
		}

		/// <summary>
		/// Item da lista de acumuladores, mostrado pela descrição do tipo.
		/// </summary>
		private sealed class ItemAcumulador
		{
			public readonly TipoAcumulador Tipo;

			public ItemAcumulador(TipoAcumulador tipo)
			{
				Tipo = tipo;
			}

			/// <summary>
			/// CheckedListBox displays items through ToString, so this description is the text the
			/// user sees.
			/// </summary>
			public override string ToString()
			{
				return EnumHelper.GetDescricao(Tipo);
			}
		}

		#endregion

		/// <summary>
		/// Removes the same handlers added in WKInitializeForm before disposing the designer
		/// components.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				RadarInstance.InicializouEmpresa	-= new EmpresaEventHandler(this.OnInicializouEmpresa);
				RadarInstance.FechouEmpresa			-= new EmpresaEventHandler(this.OnFechouEmpresa);
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The Processar button has no Click handler here; it runs through the command binding in
		/// WKInitializeForm. AcceptButton sends the Enter key to that button, and the RAIS file
		/// button and Cancelar get their Click handlers here.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.radarToolBar = new WK.Radar.Windows.RadarToolBar();
			this.radarCommandList = new WK.Radar.Windows.RadarCommandList(this.components);
			this.processarCommand = new WK.Windows.Forms.Command(this.components);
			this.radarStatusBar = new WK.Radar.Windows.RadarStatusBar();
			this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
			this.arquivoMenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoAbrirEmpresaMenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoFecharEmpresaMenuItem = new System.Windows.Forms.MenuItem();
			this.separator1MenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoProcessarMenuItem = new System.Windows.Forms.MenuItem();
			this.separator2MenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoSairMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirBarraStatusMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirBarraFerramentasMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaAjudaRadarMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaConteudoIndiceMenuItem = new System.Windows.Forms.MenuItem();
			this.separator3MenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaSobreMenuItem = new System.Windows.Forms.MenuItem();
			this.competenciaGroupBox = new System.Windows.Forms.GroupBox();
			this.competenciaInicialLabel = new System.Windows.Forms.Label();
			this.competenciaFinalLabel = new System.Windows.Forms.Label();
			this.competenciaInicialTextBox = new WK.Radar.Folha.Windows.CompetenciaTextBox();
			this.competenciaFinalTextBox = new WK.Radar.Folha.Windows.CompetenciaTextBox();
			this.processoTabControl = new System.Windows.Forms.TabControl();
			this.acumuladoresTabPage = new System.Windows.Forms.TabPage();
			this.informacoesFolhaTabPage = new System.Windows.Forms.TabPage();
			this.centroCustoTabPage = new System.Windows.Forms.TabPage();
			this.raisTabPage = new System.Windows.Forms.TabPage();
			this.acumuladoresCheckedListBox = new System.Windows.Forms.CheckedListBox();
			this.tipoFolhaLabel = new System.Windows.Forms.Label();
			this.tipoFolhaComboBox = new WK.Radar.Folha.Windows.TipoFolhaComboBox();
			this.centroCustoFolhaCheckBox = new System.Windows.Forms.CheckBox();
			this.centroCustoProvisaoCheckBox = new System.Windows.Forms.CheckBox();
			this.empresasLabel = new System.Windows.Forms.Label();
			this.empresasCheckedListBox = new System.Windows.Forms.CheckedListBox();
			this.arquivoRaisLabel = new System.Windows.Forms.Label();
			this.arquivoRaisTextBox = new System.Windows.Forms.TextBox();
			this.arquivoRaisButton = new System.Windows.Forms.Button();
			this.processarButton = new System.Windows.Forms.Button();
			this.cancelarButton = new System.Windows.Forms.Button();
			this.competenciaGroupBox.SuspendLayout();
			this.processoTabControl.SuspendLayout();
			this.acumuladoresTabPage.SuspendLayout();
			this.informacoesFolhaTabPage.SuspendLayout();
			this.centroCustoTabPage.SuspendLayout();
			this.raisTabPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// radarToolBar
			// 
			this.radarToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
			this.radarToolBar.DropDownArrows = true;
			this.radarToolBar.Location = new System.Drawing.Point(0, 0);
			this.radarToolBar.Name = "radarToolBar";
			this.radarToolBar.RadarCommandList = this.radarCommandList;
			this.radarToolBar.ShowToolTips = true;
			this.radarToolBar.Size = new System.Drawing.Size(620, 27);
			this.radarToolBar.TabIndex = 0;
			// 
			// radarCommandList
			// 
			this.radarCommandList.Commands.AddRange(new WK.Windows.Forms.Command[] {
				this.processarCommand});
			this.radarCommandList.StatusBar = this.radarStatusBar;
			this.radarCommandList.ToolBar = this.radarToolBar;
			// 
			// processarCommand
			// 
			this.processarCommand.Description = "Processar o recálculo escolhido";
			this.processarCommand.ToolTipText = "Processar";
			this.processarCommand.UpdateOnly = false;
			this.processarCommand.CommandExecute += new System.EventHandler(this.processarCommand_CommandExecute);
			// 
			// radarStatusBar
			// 
			this.radarStatusBar.Location = new System.Drawing.Point(0, 391);
			this.radarStatusBar.Name = "radarStatusBar";
			this.radarStatusBar.ShowPanels = true;
			this.radarStatusBar.Size = new System.Drawing.Size(620, 22);
			this.radarStatusBar.TabIndex = 5;
			// 
			// mainMenu
			// 
			this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.arquivoMenuItem,
				this.exibirMenuItem,
				this.ajudaMenuItem});
			// 
			// arquivoMenuItem
			// 
			this.arquivoMenuItem.Index = 0;
			this.arquivoMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.arquivoAbrirEmpresaMenuItem,
				this.arquivoFecharEmpresaMenuItem,
				this.separator1MenuItem,
				this.arquivoProcessarMenuItem,
				this.separator2MenuItem,
				this.arquivoSairMenuItem});
			this.arquivoMenuItem.Text = "&Arquivo";
			this.arquivoAbrirEmpresaMenuItem.Index = 0;
			this.arquivoAbrirEmpresaMenuItem.Text = "&Abrir Empresa...";
			this.arquivoFecharEmpresaMenuItem.Index = 1;
			this.arquivoFecharEmpresaMenuItem.Text = "&Fechar Empresa";
			this.separator1MenuItem.Index = 2;
			this.separator1MenuItem.Text = "-";
			this.arquivoProcessarMenuItem.Index = 3;
			this.arquivoProcessarMenuItem.Text = "&Processar";
			this.separator2MenuItem.Index = 4;
			this.separator2MenuItem.Text = "-";
			this.arquivoSairMenuItem.Index = 5;
			this.arquivoSairMenuItem.Text = "Sai&r";
			// 
			// exibirMenuItem
			// 
			this.exibirMenuItem.Index = 1;
			this.exibirMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.exibirBarraStatusMenuItem,
				this.exibirBarraFerramentasMenuItem});
			this.exibirMenuItem.Text = "E&xibir";
			this.exibirBarraStatusMenuItem.Index = 0;
			this.exibirBarraStatusMenuItem.Text = "Barra de &Status";
			this.exibirBarraFerramentasMenuItem.Index = 1;
			this.exibirBarraFerramentasMenuItem.Text = "Barra de &Ferramentas";
			// 
			// ajudaMenuItem
			// 
			this.ajudaMenuItem.Index = 2;
			this.ajudaMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.ajudaAjudaRadarMenuItem,
				this.ajudaConteudoIndiceMenuItem,
				this.separator3MenuItem,
				this.ajudaSobreMenuItem});
			this.ajudaMenuItem.Text = "Aj&uda";
			this.ajudaAjudaRadarMenuItem.Index = 0;
			this.ajudaAjudaRadarMenuItem.Text = "Ajuda do &Radar";
			this.ajudaConteudoIndiceMenuItem.Index = 1;
			this.ajudaConteudoIndiceMenuItem.Text = "&Conteúdo e Índice";
			this.separator3MenuItem.Index = 2;
			this.separator3MenuItem.Text = "-";
			this.ajudaSobreMenuItem.Index = 3;
			this.ajudaSobreMenuItem.Text = "&Sobre";
			// 
			// competenciaGroupBox
			// 
			this.competenciaGroupBox.Controls.Add(this.competenciaInicialLabel);
			this.competenciaGroupBox.Controls.Add(this.competenciaInicialTextBox);
			this.competenciaGroupBox.Controls.Add(this.competenciaFinalLabel);
			this.competenciaGroupBox.Controls.Add(this.competenciaFinalTextBox);
			this.competenciaGroupBox.Location = new System.Drawing.Point(8, 34);
			this.competenciaGroupBox.Name = "competenciaGroupBox";
			this.competenciaGroupBox.Size = new System.Drawing.Size(604, 52);
			this.competenciaGroupBox.TabIndex = 1;
			this.competenciaGroupBox.TabStop = false;
			this.competenciaGroupBox.Text = "Competências";
			this.competenciaInicialLabel.Location = new System.Drawing.Point(10, 22);
			this.competenciaInicialLabel.Name = "competenciaInicialLabel";
			this.competenciaInicialLabel.Size = new System.Drawing.Size(50, 16);
			this.competenciaInicialLabel.Text = "Inicial:";
			this.competenciaInicialTextBox.Location = new System.Drawing.Point(62, 19);
			this.competenciaInicialTextBox.Name = "competenciaInicialTextBox";
			this.competenciaInicialTextBox.Size = new System.Drawing.Size(80, 20);
			this.competenciaInicialTextBox.TabIndex = 0;
			this.competenciaFinalLabel.Location = new System.Drawing.Point(170, 22);
			this.competenciaFinalLabel.Name = "competenciaFinalLabel";
			this.competenciaFinalLabel.Size = new System.Drawing.Size(40, 16);
			this.competenciaFinalLabel.Text = "Final:";
			this.competenciaFinalTextBox.Location = new System.Drawing.Point(212, 19);
			this.competenciaFinalTextBox.Name = "competenciaFinalTextBox";
			this.competenciaFinalTextBox.Size = new System.Drawing.Size(80, 20);
			this.competenciaFinalTextBox.TabIndex = 1;
			// 
			// processoTabControl
			// 
			this.processoTabControl.Controls.Add(this.acumuladoresTabPage);
			this.processoTabControl.Controls.Add(this.informacoesFolhaTabPage);
			this.processoTabControl.Controls.Add(this.centroCustoTabPage);
			this.processoTabControl.Controls.Add(this.raisTabPage);
			this.processoTabControl.Location = new System.Drawing.Point(8, 92);
			this.processoTabControl.Name = "processoTabControl";
			this.processoTabControl.SelectedIndex = 0;
			this.processoTabControl.Size = new System.Drawing.Size(604, 258);
			this.processoTabControl.TabIndex = 2;
			// 
			// acumuladoresTabPage
			// 
			this.acumuladoresTabPage.Controls.Add(this.acumuladoresCheckedListBox);
			this.acumuladoresTabPage.Name = "acumuladoresTabPage";
			this.acumuladoresTabPage.Text = "Acumuladores";
			this.acumuladoresCheckedListBox.CheckOnClick = true;
			this.acumuladoresCheckedListBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.acumuladoresCheckedListBox.Name = "acumuladoresCheckedListBox";
			this.acumuladoresCheckedListBox.TabIndex = 0;
			// 
			// informacoesFolhaTabPage
			// 
			this.informacoesFolhaTabPage.Controls.Add(this.tipoFolhaLabel);
			this.informacoesFolhaTabPage.Controls.Add(this.tipoFolhaComboBox);
			this.informacoesFolhaTabPage.Name = "informacoesFolhaTabPage";
			this.informacoesFolhaTabPage.Text = "Informações da Folha";
			this.tipoFolhaLabel.Location = new System.Drawing.Point(10, 18);
			this.tipoFolhaLabel.Name = "tipoFolhaLabel";
			this.tipoFolhaLabel.Size = new System.Drawing.Size(80, 16);
			this.tipoFolhaLabel.Text = "Tipo de folha:";
			this.tipoFolhaComboBox.Location = new System.Drawing.Point(96, 15);
			this.tipoFolhaComboBox.Name = "tipoFolhaComboBox";
			this.tipoFolhaComboBox.Size = new System.Drawing.Size(220, 21);
			this.tipoFolhaComboBox.TabIndex = 0;
			// 
			// centroCustoTabPage
			// 
			this.centroCustoTabPage.Controls.Add(this.centroCustoFolhaCheckBox);
			this.centroCustoTabPage.Controls.Add(this.centroCustoProvisaoCheckBox);
			this.centroCustoTabPage.Name = "centroCustoTabPage";
			this.centroCustoTabPage.Text = "Rateio por Centro de Custo";
			this.centroCustoFolhaCheckBox.Location = new System.Drawing.Point(12, 16);
			this.centroCustoFolhaCheckBox.Name = "centroCustoFolhaCheckBox";
			this.centroCustoFolhaCheckBox.Size = new System.Drawing.Size(120, 20);
			this.centroCustoFolhaCheckBox.TabIndex = 0;
			this.centroCustoFolhaCheckBox.Text = "Folha";
			this.centroCustoProvisaoCheckBox.Location = new System.Drawing.Point(12, 40);
			this.centroCustoProvisaoCheckBox.Name = "centroCustoProvisaoCheckBox";
			this.centroCustoProvisaoCheckBox.Size = new System.Drawing.Size(120, 20);
			this.centroCustoProvisaoCheckBox.TabIndex = 1;
			this.centroCustoProvisaoCheckBox.Text = "Provisão";
			// 
			// raisTabPage
			// 
			this.raisTabPage.Controls.Add(this.empresasLabel);
			this.raisTabPage.Controls.Add(this.empresasCheckedListBox);
			this.raisTabPage.Controls.Add(this.arquivoRaisLabel);
			this.raisTabPage.Controls.Add(this.arquivoRaisTextBox);
			this.raisTabPage.Controls.Add(this.arquivoRaisButton);
			this.raisTabPage.Name = "raisTabPage";
			this.raisTabPage.Text = "Consistir Valores da RAIS";
			this.empresasLabel.Location = new System.Drawing.Point(10, 8);
			this.empresasLabel.Name = "empresasLabel";
			this.empresasLabel.Size = new System.Drawing.Size(100, 16);
			this.empresasLabel.Text = "Empresas:";
			this.empresasCheckedListBox.CheckOnClick = true;
			this.empresasCheckedListBox.Location = new System.Drawing.Point(10, 26);
			this.empresasCheckedListBox.Name = "empresasCheckedListBox";
			this.empresasCheckedListBox.Size = new System.Drawing.Size(576, 139);
			this.empresasCheckedListBox.TabIndex = 0;
			this.arquivoRaisLabel.Location = new System.Drawing.Point(10, 176);
			this.arquivoRaisLabel.Name = "arquivoRaisLabel";
			this.arquivoRaisLabel.Size = new System.Drawing.Size(100, 16);
			this.arquivoRaisLabel.Text = "Arquivo da RAIS:";
			this.arquivoRaisTextBox.Location = new System.Drawing.Point(10, 194);
			this.arquivoRaisTextBox.Name = "arquivoRaisTextBox";
			this.arquivoRaisTextBox.Size = new System.Drawing.Size(540, 20);
			this.arquivoRaisTextBox.TabIndex = 1;
			this.arquivoRaisButton.Location = new System.Drawing.Point(556, 193);
			this.arquivoRaisButton.Name = "arquivoRaisButton";
			this.arquivoRaisButton.Size = new System.Drawing.Size(30, 22);
			this.arquivoRaisButton.TabIndex = 2;
			this.arquivoRaisButton.Text = "...";
			this.arquivoRaisButton.Click += new System.EventHandler(this.arquivoRaisButton_Click);
			// 
			// processarButton
			// 
			this.processarButton.Location = new System.Drawing.Point(448, 358);
			this.processarButton.Name = "processarButton";
			this.processarButton.Size = new System.Drawing.Size(80, 24);
			this.processarButton.TabIndex = 3;
			this.processarButton.Text = "&Processar";
			// 
			// cancelarButton
			// 
			this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelarButton.Location = new System.Drawing.Point(532, 358);
			this.cancelarButton.Name = "cancelarButton";
			this.cancelarButton.Size = new System.Drawing.Size(80, 24);
			this.cancelarButton.TabIndex = 4;
			this.cancelarButton.Text = "Cancelar";
			this.cancelarButton.Click += new System.EventHandler(this.OnSair);
			// 
			// MainForm
			// 
			this.AcceptButton = this.processarButton;
			this.CancelButton = this.cancelarButton;
			this.ClientSize = new System.Drawing.Size(620, 413);
			this.Controls.Add(this.competenciaGroupBox);
			this.Controls.Add(this.processoTabControl);
			this.Controls.Add(this.processarButton);
			this.Controls.Add(this.cancelarButton);
			this.Controls.Add(this.radarStatusBar);
			this.Controls.Add(this.radarToolBar);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Menu = this.mainMenu;
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Recalcula Acumuladores";
			this.competenciaGroupBox.ResumeLayout(false);
			this.competenciaGroupBox.PerformLayout();
			this.acumuladoresTabPage.ResumeLayout(false);
			this.informacoesFolhaTabPage.ResumeLayout(false);
			this.centroCustoTabPage.ResumeLayout(false);
			this.raisTabPage.ResumeLayout(false);
			this.raisTabPage.PerformLayout();
			this.processoTabControl.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
