// Programa 1 (Empregados): os trabalhos pelo MainForm, sobre uma cópia do armazém de exemplo (empresa 0001 com
// três empregados em dois departamentos); depois as regras em que eles se apoiam.
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DFFunc;
using WK.Objetos;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Data;
using WK.Radar.Integracao.Radar.RadarLog;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Windows;
using WK.Windows.Filtro;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using Xunit;
using static Radar.Tests.Armazem;

namespace Radar.Tests
{
	/// <summary>
	/// The collection name puts every test of this class in one xUnit collection, so they run one
	/// at a time. That matters because the tests share process-wide state: environment variables,
	/// the static RadarInstance events and company, and RadarWinApp.Argumentos.
	/// </summary>
	[Collection("Radar")]
	public class Programa1Tests : IDisposable
	{
		/// <summary>
		/// Temporary data folder for this test only. The constructor fills it with a copy of the
		/// sample store, and Dispose deletes it together with everything the test wrote.
		/// </summary>
		private readonly string pasta;
		/// <summary>
		/// The window that Cria created, or null if the test never created one. Dispose needs it to
		/// unsubscribe the window's handlers from the static events.
		/// </summary>
		private MainForm form;

		public Programa1Tests()
		{
			// A new Guid in "N" format gives each test instance its own folder name, so no test
			// sees files left by another.
			pasta = Path.Combine(Path.GetTempPath(), "radar-p1-" + Guid.NewGuid().ToString("N"));
			// The sample store is copied rather than used in place, so the writes, deletions and
			// reports of a test never touch the shared stub files.
			Copia(Path.Combine(PastaTestes(), "..", "stubs", "dados"), pasta);
			// RADAR_DADOS points the store at the copy. RADAR_EMPRESA is cleared so no company
			// opens unless a test asks for one through Cria. Argumentos is emptied so no real
			// command-line argument reaches the window.
			Environment.SetEnvironmentVariable("RADAR_DADOS", pasta);
			Environment.SetEnvironmentVariable("RADAR_EMPRESA", null);
			RadarWinApp.Argumentos = new string[0];
		}

		public void Dispose()
		{
			// A janela assina eventos estáticos da instância; sem tirá-la, os próximos testes a chamariam.
			if (form != null)
			{
				// Delegate.CreateDelegate builds a delegate with the same target and method as the
				// one the window subscribed. Delegates with equal target and method compare equal,
				// so -= removes that subscription. This happens before FechaEmpresa below, so
				// closing the company no longer reaches this window's handlers.
				RadarInstance.InicializouEmpresa -= (EmpresaEventHandler)Delegate.CreateDelegate(typeof(EmpresaEventHandler), form, "OnInicializouEmpresa");
				RadarInstance.FechouEmpresa -= (EmpresaEventHandler)Delegate.CreateDelegate(typeof(EmpresaEventHandler), form, "OnFechouEmpresa");
			}
			// Closes whatever company the test left open, so the next test starts with none.
			RadarInstance.FechaEmpresa();
			// Puts back the process's own arguments in place of the ones Cria set.
			RadarWinApp.Argumentos = Environment.GetCommandLineArgs();
			// ToArray takes a snapshot first, because disposing a form removes it from
			// Application.OpenForms and would change the collection during the loop.
			foreach (Form aberto in Application.OpenForms.Cast<Form>().ToArray())
				aberto.Dispose();
			// Deletes the copied store recursively, including reports and logs written during the
			// test.
			Directory.Delete(pasta, true);
		}

		/// <summary>Cria a janela como o EntryPoint (com os argumentos dados); empresa: a que a suíte indica.</summary>
		private MainForm Cria(string empresa, params string[] argumentos)
		{
			// Builds the window the same way the program start does: app name, then module, then
			// arguments, then the company variable. All of these are set before CriaMainForm,
			// which reads them while creating the window.
			RadarWinApp app = new RadarWinApp();
			app.Nome = "Empregados";
			RadarInstance.Modulo = Modulo.Funcionario;
			RadarWinApp.Argumentos = argumentos;
			// A null company clears the variable, so the window starts with no company open (see
			// Inicia_SemArgumentos).
			Environment.SetEnvironmentVariable("RADAR_EMPRESA", empresa);
			// Kept in the field so helpers and Dispose work on this same window.
			form = (MainForm)app.CriaMainForm(typeof(MainForm));
			return form;
		}

		/// <summary>Inicia o programa: a janela criada e mostrada.</summary>
		private MainForm Inicia(string empresa, params string[] argumentos)
		{
			// Show, then DoEvents, so the messages queued while the window loads are handled
			// before the test checks anything.
			Cria(empresa, argumentos).Show();
			Application.DoEvents();
			return form;
		}

		private MainForm Abre()
		{
			// Company 0001 is the one in the sample store.
			return Inicia("0001");
		}

		private FuncionarioSimplificadoGrid Grade
		{
			// The employee list grid, looked up by its field name.
			get { return Campo<FuncionarioSimplificadoGrid>(form, "wkGrid"); }
		}

		private string[] Nomes()
		{
			// GetDataSourceFromRow is called with row numbers 1 through Rows.Count. Each row's
			// data object is read as a FuncionarioSimplificado and its Nome taken, in grid order.
			// An empty grid gives an empty array.
			return Enumerable.Range(1, Grade.GridControl.Rows.Count).Select(l => ((FuncionarioSimplificado)Grade.GridControl.GetDataSourceFromRow(l)).Nome).ToArray();
		}

		private string Texto(string controle)
		{
			// Returns the displayed text, not the bound value, so dates and codes come back as
			// formatted strings such as "03/11/1985".
			return Campo<Control>(form, controle).Text;
		}

		private void EscolheLinha(string nome)
		{
			// The row index is the position of the name in the array from Nomes(). If the name is
			// missing, IndexOf gives -1 and Rows[-1] throws.
			int linha = Array.IndexOf(Nomes(), nome);
			// Clears the selection first, so exactly one row is selected and the window shows that
			// employee.
			Grade.GridControl.ClearSelection();
			Grade.GridControl.Rows[linha].Selected = true;
			Application.DoEvents();
		}

		private void Executa(MenuItem item)
		{
			// Runs the menu item through the command list, so the command bound to the item runs
			// as if the user had chosen it.
			Campo<RadarCommandList>(form, "radarCommandList").Executa(item);
			Application.DoEvents();
		}

		// Trabalhos

		[Fact]
		public void Inicia_SemArgumentos_MostraMenusBarraEPastas()
		{
			// A null company leaves RADAR_EMPRESA empty, so the window opens with no company and
			// an empty grid.
			Inicia(null);

			// The ampersands that mark access keys are removed before comparing the top menu
			// titles.
			Assert.Equal(new[] { "Arquivo", "Editar", "Exibir", "Cadastros", "Ajuda" }, form.Menu.MenuItems.Cast<MenuItem>().Select(m => m.Text.Replace("&", "")));
			Assert.True(Campo<RadarToolBar>(form, "radarToolBar").Buttons.Count > 10);
			Assert.Contains("dadospessoaisTabPage", Campo<WKTabControl>(form, "wkTabControl").TabPages.Cast<TabPage>().Select(p => p.Name));
			Assert.False(RadarInstance.TemEmpresaAberta);
			Assert.Equal(0, Grade.GridControl.Rows.Count);
		}

		[Fact]
		public void Inicia_ComArgumentoT_AbreOCadastroDeAutonomos()
		{
			// The autonomous worker is saved before the window starts, so the first load of the
			// list already includes it. Autonomo gives it code 1, which is why the code suggested
			// next is "2".
			new AutonomoBiz(new AbreEmpresaResult("0001", 1, 1, false)).Grava(ref Autonomo("Davi Autônomo"));

			// The argument "T=AUT" is what switches the window to the autonomous-worker register
			// and its title.
			Inicia("0001", "T=AUT");

			Assert.Equal(TipoCadastroEmpregado.Autonomo, form.TipoCadastroEmpregado);
			Assert.Equal("Autônomos", WinApp.Current.Titulo);
			Assert.Equal(new[] { "Davi Autônomo" }, Nomes());
			Assert.True(form.Editor.EmInclusao);
			Assert.Equal("2", Texto("codigoTextBox"));

			// Switching back through the menu must restore the employee title and the text of the
			// import menu item.
			Executa(Campo<MenuItem>(form, "cadastroEmpregadosMenuItem"));
			Assert.Equal("Empregados", WinApp.Current.Titulo);
			Assert.Equal("&Empregados...", Campo<MenuItem>(form, "importacaoEmpregadoMenuItem").Text);
		}

		[Fact]
		public void Inicia_ComEmpresaERascunhoPendente_OfereceORascunho()
		{
			// The draft is saved before the window exists, so the question about it comes while
			// the window is first shown.
			FuncionarioSerialization rascunho = new FuncionarioSerialization(new AbreEmpresaResult("0001", 1, 1, false));
			rascunho.SerializaFuncionario(new Funcionario { Nome = "Rascunho Pendente" });
			try
			{
				Cria("0001");
				// Atende runs the Show, and the pending question form gets Yes, which loads the
				// draft.
				Atende<Form>(() => { form.Show(); Application.DoEvents(); }, pergunta => pergunta.DialogResult = DialogResult.Yes);
				// Refreshes the command state after the draft is loaded, before the name box is
				// read.
				Campo<RadarCommandList>(form, "radarCommandList").AtualizaComandos();

				Assert.Equal("Rascunho Pendente", Texto("nomeTextBox"));
			}
			finally
			{
				// Runs in finally, so a failed assertion still leaves no pending draft or draft
				// photo for a later check.
				rascunho.ExcluiFuncionarioSerializado(rascunho.Empresa);
				rascunho.ExcluiFotoFuncionarioSerializado(rascunho.Empresa);
			}
		}

		[Fact]
		public void Inicia_ComRegistroASelecionar_MostraOEmpregado()
		{
			// With "S=x|2" the window opens directly on employee code 2 (Bruno Lima) and is in
			// editing mode, not inclusion.
			Inicia("0001", "S=x|2");

			Assert.Equal("Bruno Lima", Texto("nomeTextBox"));
			Assert.False(form.Editor.EmInclusao);
		}

		[Fact]
		public void AbreEmpresa_ListaEmpregadosEDepartamentosEEntraEmInclusao()
		{
			Abre();

			// The three sample employees come in this order. The tree's first node holds the
			// branch node, and the departments hang below it.
			Assert.Equal(new[] { "Ana Souza", "Bruno Lima", "Carlos Pereira" }, Nomes());
			TreeNode filial = Campo<DepartamentoTreeView>(form, "treeView").Nodes[0].Nodes[0];
			Assert.Equal(new[] { "Administração", "Produção" }, filial.Nodes.Cast<TreeNode>().Select(n => n.Text));
			Assert.True(form.Editor.EmInclusao);
			// After the company opens, the window is ready for a new employee. With codes 1 to 3
			// taken in the sample, the suggested code is "4".
			Assert.Equal("4", Texto("codigoTextBox"));
		}

		[Fact]
		public void Departamento_RestringeALista()
		{
			Abre();
			DepartamentoTreeView arvore = Campo<DepartamentoTreeView>(form, "treeView");

			// Selecting the department node limits the list to its employees: Bruno is in the
			// other department.
			arvore.SelectedNode = arvore.Nodes[0].Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "Administração");
			Application.DoEvents();
			Assert.Equal(new[] { "Ana Souza", "Carlos Pereira" }, Nomes());

			// Selecting the root node again shows all three employees.
			arvore.SelectedNode = arvore.Nodes[0];
			Application.DoEvents();
			Assert.Equal(3, Nomes().Length);
		}

		[Fact]
		public void Filtro_FiltraAListaEAJanelaContinuaUtilizavel()
		{
			Abre();

			// Opens the filter form from the menu and fills the employee-name field with "lima".
			// "Bruno Lima" matching shows the filter ignores letter case.
			Atende<Form>(() => Executa(Campo<MenuItem>(form, "filtrarMenuItem")), filtro =>
			{
				filtro.Controls.Find("emp_nome", true)[0].Text = "lima";
				((Button)filtro.Controls.Find("filtrarButton", true)[0]).PerformClick();
			});

			Assert.Equal(new[] { "Bruno Lima" }, Nomes());
			// After filtering, the status bar shows that a filter is active. The main window must
			// be enabled again and the filter form hidden.
			Assert.True(Campo<RadarStatusBar>(form, "radarStatusBar").ExibirFiltro);
			Assert.True(form.Enabled);
			Assert.False(form.GetFiltroForm().Visible);
		}

		[Fact]
		public void EscolherLinha_MostraOEmpregadoNasPastas()
		{
			Abre();

			EscolheLinha("Bruno Lima");

			Assert.False(form.Editor.EmInclusao);
			Assert.Equal("Bruno Lima", Texto("nomeTextBox"));
			// Dates appear as dd/MM/yyyy, and the department box shows the department code.
			Assert.Equal("03/11/1985", Texto("nascimentoTextBox"));
			Assert.Equal("01/08/2018", Texto("dataAdmissaoTextBox"));
			Assert.Equal("2", Texto("departamentoTextBox"));
		}

		[Fact]
		public void FechaEmpresa_LimpaATela()
		{
			Abre();
			EscolheLinha("Ana Souza");

			// Closing the company must empty both the list and the fields of the employee who was
			// shown.
			Executa(Campo<MenuItem>(form, "arquivoFecharEmpresaMenuItem"));

			Assert.False(RadarInstance.TemEmpresaAberta);
			Assert.Empty(Nomes());
			Assert.Equal("", Texto("nomeTextBox"));
		}

		[Fact]
		public void Atualizar_LeDeNovoOsEmpregados()
		{
			Abre();
			// Saved through the business layer, not the window, so the list only shows it after
			// the refresh command.
			Funcionario novo = new Funcionario { Codigo = 9, Nome = "Eva Nova", IdFilial = 1, IdDepartamento = 2, DataAdmissao = new DateTime(2024, 1, 2) };
			new FuncionarioBiz(RadarInstance.EmpresaAtual).Grava(ref novo);

			Executa(Campo<MenuItem>(form, "exibirAtualizarMenuItem"));

			Assert.Contains("Eva Nova", Nomes());
		}

		[Fact]
		public void ConfigurarLista_OcultaEMostraColunas()
		{
			Abre();
			MenuItem configurar = Campo<MenuItem>(form, "exibirConfigurarListaMenuItem");
			// PerformSelect runs before the search, so the column submenu has its items when First
			// looks for "CPF"; First throws if there is none.
			configurar.PerformSelect();
			MenuItem cpf = configurar.MenuItems.Cast<MenuItem>().First(m => m.Text == "CPF");

			// Clicking a column item hides that column. The other columns, such as Nome, stay in
			// the grid.
			cpf.PerformClick();

			Assert.DoesNotContain(Grade.GridControl.Columns.Cast<DataGridViewColumn>(), c => c.HeaderText == "CPF");
			Assert.Contains(Grade.GridControl.Columns.Cast<DataGridViewColumn>(), c => c.HeaderText == "Nome");
		}

		[Fact]
		public void Barras_AlternamStatusEFerramentas()
		{
			Abre();
			RadarStatusBar status = Campo<RadarStatusBar>(form, "radarStatusBar");
			RadarToolBar barra = Campo<RadarToolBar>(form, "radarToolBar");

			// Each item switches its bar's visibility. One run of each takes both bars from
			// visible to hidden.
			Executa(Campo<MenuItem>(form, "exibirBarraStatusMenuItem"));
			Executa(Campo<MenuItem>(form, "exibirBarraFerramentasMenuItem"));

			Assert.False(status.Visible);
			Assert.False(barra.Visible);
		}

		[Fact]
		public void AjudaESobre_LigadosAosComandosDoRadar()
		{
			Abre();
			RadarCommandList comandos = Campo<RadarCommandList>(form, "radarCommandList");

			// Assert.Same checks that the menu items are bound to the command objects themselves.
			// The About text carries the app name set in Cria.
			Assert.Same(comandos.SobreCommand, comandos.GetCommand(Campo<MenuItem>(form, "ajudaSobreMenuItem")));
			Assert.Same(comandos.AjudaDoRadarCommand, comandos.GetCommand(Campo<MenuItem>(form, "ajudaAjudaRadarMenuItem")));
			Assert.Equal("&Sobre Empregados", Campo<MenuItem>(form, "ajudaSobreMenuItem").Text);
		}

		[Fact]
		public void Sair_ComRascunhoPerguntaUmaVezECancelarMantemAJanela()
		{
			Abre();
			// A draft is saved while the window is open, so leaving the program must ask about it.
			FuncionarioSerialization rascunho = new FuncionarioSerialization(RadarInstance.EmpresaAtual);
			rascunho.SerializaFuncionario(new Funcionario { Nome = "Rascunho Sair" });
			MenuItem sair = Campo<MenuItem>(form, "arquivoSairMenuItem");
			try
			{
				int perguntas = 0;
				// The counter checks that leaving asks exactly once. Cancel on that question must
				// keep the window visible.
				Atende<Form>(() => { sair.PerformClick(); Application.DoEvents(); }, pergunta => { perguntas++; pergunta.DialogResult = DialogResult.Cancel; });
				Assert.Equal(1, perguntas);
				Assert.True(form.Visible);
			}
			finally
			{
				rascunho.ExcluiFuncionarioSerializado(rascunho.Empresa);
				rascunho.ExcluiFotoFuncionarioSerializado(rascunho.Empresa);
			}

			// With the draft gone, a second Exit runs without a question. The window ends up
			// disposed or at least hidden.
			sair.PerformClick();
			Application.DoEvents();

			Assert.True(form.IsDisposed || !form.Visible);
		}

		private void Digita(string caixa, string texto)
		{
			Control controle = Campo<Control>(form, caixa);
			// The text change goes through Armazem.Digita, used here for every typed field.
			Armazem.Digita(controle, () => controle.Text = texto);
		}

		private void Escolhe(string caixa, int indice)
		{
			ComboBox combo = Campo<ComboBox>(form, caixa);
			// Choosing an item in a combo also goes through Armazem.Digita, like typing.
			Armazem.Digita(combo, () => combo.SelectedIndex = indice);
		}

		/// <summary>Preenche os campos obrigatórios da inclusão.</summary>
		private void Preenche(string nome, string cpf)
		{
			// These are the fields a new employee must have, each given a code that exists in the
			// sample store. The same values serve both inclusion and editing tests.
			foreach (var campo in new[] { Tuple.Create("nomeTextBox", nome), Tuple.Create("filialTextBox", "1"), Tuple.Create("nascimentoTextBox", "10/10/1990"),
				Tuple.Create("departamentoTextBox", "1"), Tuple.Create("cargoTextBox", "1"), Tuple.Create("vinculoTextBox", "10"), Tuple.Create("categoriaTextBox", "1"),
				Tuple.Create("escalaTextBox", "1"), Tuple.Create("ocorrenciaTextBox", "1"), Tuple.Create("sindicatoTextBox", "1") })
				Digita(campo.Item1, campo.Item2);
			// Index 1 is the first item after whatever sits at index 0 in these combos.
			Escolhe("tipoLogradouroComboBox", 1);
			Escolhe("tipoRegimeJornadaComboBox", 1);
			// The CPF box is inside the documents user control, not a field of the window, so
			// Controls.Find searches that control's children recursively.
			Control cpfTextBox = Campo<DocumentosUserControl>(form, "documentosUserControl").Controls.Find("cpfTextBox", true)[0];
			Armazem.Digita(cpfTextBox, () => cpfTextBox.Text = cpf);
		}

		private void Ok()
		{
			Campo<Button>(form, "okButton").PerformClick();
			Application.DoEvents();
		}

		private Funcionario Gravado(string nome)
		{
			// Reads the record straight from the company's "funcionarios" store, not from the
			// window. The result is null when no employee has that name, which the tests use to
			// check that nothing was saved.
			return RadarDados.Le<Funcionario>("0001", "funcionarios").FirstOrDefault(f => f.Nome == nome);
		}

		[Fact]
		public void Incluir_GravaOEmpregadoEListaOs()
		{
			Abre();
			Executa(Campo<MenuItem>(form, "editarIncluirMenuItem"));

			Preenche("Zeca Teste", "529.982.247-25");
			Ok();

			Funcionario gravado = Gravado("Zeca Teste");
			Assert.NotNull(gravado);
			// Code 4 follows the three sample employees, and the CPF is saved in its formatted
			// form.
			Assert.Equal(4u, gravado.Codigo);
			Assert.Equal("529.982.247-25", gravado.CPFFormatado);
			Assert.Contains("Zeca Teste", Nomes());
			// After a successful inclusion the window goes back to inclusion mode for the next
			// employee.
			Assert.True(form.Editor.EmInclusao);
		}

		[Fact]
		public void Incluir_SemCampoObrigatorio_NaoGravaEMostraAMensagemNaPastaDoCampo()
		{
			Abre();
			Preenche("Sem Sindicato", "529.982.247-25");
			Control sindicato = Campo<Control>(form, "sindicatoTextBox");
			// The syndicate field is cleared after Preenche, so it is the only required field left
			// empty.
			sindicato.Text = "";

			// OK must bring up a message form: Atende returns it, and the empty handler only
			// closes it.
			Assert.NotNull(Atende<Form>(Ok, caixa => { }));

			Assert.Null(Gravado("Sem Sindicato"));
			var validador = Campo<WK.Windows.Forms.Validators.FormValidator>(form, "formValidatorFuncionario");
			Assert.Equal("Campo \"Sindicato\" deve ser informado.", validador.ErrorMessage);
			TabPage aba = Campo<TabPage>(form, "complementosTabPage");
			// The validator switches the tab control to the tab that holds the missing field.
			Assert.Same(aba, ((TabControl)aba.Parent).SelectedTab);
			ErrorProvider icone = Campo<ErrorProvider>(validador, "errorProvider");
			Assert.NotEqual("", icone.GetError(sindicato));
			sindicato.Text = "1";
			// The error icon text is cleared as soon as the field gets a value, with no new OK
			// needed.
			Assert.Equal("", icone.GetError(sindicato));
		}

		[Fact]
		public void Incluir_ComCodigoDigitado_GravaEAsAlteracoesSeguintesVaoAoLog()
		{
			Abre();
			// A code typed during inclusion replaces the suggested one, so the employee is saved
			// as 19 instead of 4.
			Digita("codigoTextBox", "19");
			Assert.Equal("19", Texto("codigoTextBox"));
			Preenche("Eva Teste", "529.982.247-25");
			Ok();
			Assert.Equal(19u, Gravado("Eva Teste").Codigo);

			foreach (string apelido in new[] { "Evinha", "Eva" })
			{
				// Typing an existing code loads that employee, which takes the window out of
				// inclusion mode.
				Digita("codigoTextBox", "19");
				Assert.False(form.Editor.EmInclusao);
				Digita("apelidoTextBox", apelido);
				// Each change of the nickname is saved after answering Yes to the question OK
				// raises.
				Atende<Form>(Ok, pergunta => pergunta.DialogResult = DialogResult.Yes);
			}

			Assert.Equal("Eva", Gravado("Eva Teste").Apelido);
			RegistroLog[] log = RadarDados.Le<RegistroLog>("0001", "log").ToArray();
			// The first edit wrote a "para" (to) entry with Evinha. The second edit wrote a "de"
			// (from) entry with Evinha, the value it replaced.
			Assert.Contains(log, l => l.Operacao == "Alteração (para)" && l.Texto.StartsWith("(4) ") && l.Texto.Contains("19 - Eva Teste") && l.Texto.Contains("Apelido: Evinha"));
			Assert.Contains(log, l => l.Operacao == "Alteração (de)" && l.Texto.Contains("Apelido: Evinha"));
		}

		[Fact]
		public void Alterar_GravaOEmpregadoEscolhido()
		{
			Abre();
			EscolheLinha("Ana Souza");
			Preenche("Ana Souza Lima", "111.444.777-35");

			Ok();

			Funcionario gravado = Gravado("Ana Souza Lima");
			Assert.NotNull(gravado);
			// Editing keeps code 1, and the store still holds three employees: the record was
			// updated, not added.
			Assert.Equal(1u, gravado.Codigo);
			Assert.Equal(3, RadarDados.Le<Funcionario>("0001", "funcionarios").Count);
		}

		[Fact]
		public void CodigoeSocial_ODoEmpregadoMostradoEMantidoNoOk()
		{
			FuncionarioBiz biz = new FuncionarioBiz(new AbreEmpresaResult("0001", 1, 1, false));
			Funcionario bruno = biz.Le(2);
			// Bruno gets his own eSocial code before the window opens. Ana has none set by the
			// test, so her box shows the value the window gives when none is stored.
			bruno.CodigoeSocialUsuario = "MAT-0002";
			biz.Grava(ref bruno);
			Abre();

			EscolheLinha("Ana Souza");
			Assert.Equal("11222333000181.000001", Texto("codigoeSocialTextBox"));
			EscolheLinha("Bruno Lima");
			Assert.Equal("MAT-0002", Texto("codigoeSocialTextBox"));
			Preenche("Bruno Lima", "111.444.777-35");
			Ok();

			// OK keeps the user-set code instead of replacing it with a generated one.
			Assert.Equal("MAT-0002", Gravado("Bruno Lima").CodigoeSocialUsuario);
		}

		[Fact]
		public void DireitosDoDiretor_MarcadosNaListaDoCliqueSoComVinculo80()
		{
			Abre();
			EscolheLinha("Ana Souza");
			Preenche("Ana Souza", "111.444.777-35");
			TipoDireitosDiretorCheckableTextBox direitos = Campo<TipoDireitosDiretorCheckableTextBox>(form, "direitosDiretorCheckableTextBox");
			// The directors' rights box stays disabled until the bond code is 80.
			Assert.False(direitos.Enabled);

			Digita("vinculoTextBox", "80");
			Marca(direitos, TipoDireitosDiretor.FGTS, TipoDireitosDiretor.Ferias);
			Ok();
			// Moving to another employee and back reloads Ana from the store, so the text proves
			// the two choices were saved.
			EscolheLinha("Bruno Lima");
			EscolheLinha("Ana Souza");
			Assert.Equal("FGTS, Ferias", direitos.Text);

			// Marking only Ferias unchecks FGTS, and exactly one right is saved.
			Marca(direitos, TipoDireitosDiretor.Ferias);
			Ok();
			Assert.Equal(TipoDireitosDiretor.Ferias, Gravado("Ana Souza").DireitosDiretor.Single());
		}

		/// <summary>Clica na caixa (as mensagens do mouse que o sistema lhe manda) e deixa marcadas na lista só as opções dadas.</summary>
		private void Marca(TipoDireitosDiretorCheckableTextBox caixa, params TipoDireitosDiretor[] opcoes)
		{
			// The box is made visible first, because the clicks below need a created handle on a
			// shown control.
			FormValidator.MostraCampo(caixa);
			// WndProc is protected, so it is called through reflection to hand the box a real
			// mouse-down and mouse-up.
			MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
			Atende<Form>(() =>
			{
				// On mouse-down, wParam 1 marks the left button as pressed. lParam packs the point
				// as low word x and high word y, both 5, inside the box.
				foreach (int mensagem in new[] { 0x0201, 0x0202 })    // WM_LBUTTONDOWN, WM_LBUTTONUP
					wndProc.Invoke(caixa, new object[] { Message.Create(caixa.Handle, mensagem, (IntPtr)(mensagem == 0x0201 ? 1 : 0), (IntPtr)0x00050005) });
			}, lista =>
			{
				// The list that opens has a single CheckedListBox. Each item is checked only if it
				// is among the given options, and AcceptButton confirms.
				CheckedListBox itens = lista.Controls.OfType<CheckedListBox>().Single();
				for (int i = 0; i < itens.Items.Count; i++)
					itens.SetItemChecked(i, opcoes.Contains((TipoDireitosDiretor)itens.Items[i]));
				((Button)lista.AcceptButton).PerformClick();
			});
		}

		private void Chama(string metodo)
		{
			// Calls a private event handler of the window by name, with the window as sender and
			// empty event args, then handles the messages it queued.
			form.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });
			Application.DoEvents();
		}

		[Fact]
		public void Aplicar_GuardaORascunhoDoCadastro()
		{
			Abre();
			Preenche("Rascunho Teste", "529.982.247-25");
			FuncionarioSerialization rascunho = new FuncionarioSerialization(RadarInstance.EmpresaAtual);
			try
			{
				// Apply saves the unfinished employee as a draft instead of saving the record.
				Chama("aplicarButton_Click");

				Assert.True(rascunho.ExisteFuncionarioIncompleto);
				Assert.Equal("Rascunho Teste", rascunho.LeFuncionarioSerializado().Nome);
				// Drafts are separate for each register type: the autonomous-worker one stays
				// absent.
				Assert.False(new AutonomoSerialization(RadarInstance.EmpresaAtual).ExisteFuncionarioIncompleto);
			}
			finally
			{
				rascunho.ExcluiFuncionarioSerializado(rascunho.Empresa);
				rascunho.ExcluiFotoFuncionarioSerializado(rascunho.Empresa);
			}
		}

		/// <summary>Executa o item; a caixa de mensagem que ele abrir recebe a resposta.</summary>
		private void Responde(MenuItem item, DialogResult resposta)
		{
			Atende<Form>(() => Executa(item), caixa => caixa.DialogResult = resposta);
		}

		[Fact]
		public void Rascunho_OferecidoNaInclusaoEExcluidoQuandoRecusado()
		{
			Abre();
			Preenche("Rascunho Oferecido", "529.982.247-25");
			FuncionarioSerialization rascunho = new FuncionarioSerialization(RadarInstance.EmpresaAtual);
			try
			{
				Chama("aplicarButton_Click");
				// The name is cleared after the draft is saved, so the box only shows the name
				// again if the draft is loaded.
				Campo<Control>(form, "nomeTextBox").Text = "";

				// Re-entering the employee register offers the draft. Yes loads it; No deletes it
				// and leaves the fields empty.
				Responde(Campo<MenuItem>(form, "cadastroEmpregadosMenuItem"), DialogResult.Yes);
				Assert.Equal("Rascunho Oferecido", Texto("nomeTextBox"));

				Responde(Campo<MenuItem>(form, "cadastroEmpregadosMenuItem"), DialogResult.No);
				Assert.False(rascunho.ExisteFuncionarioIncompleto);
				Assert.Equal("", Texto("nomeTextBox"));
			}
			finally
			{
				rascunho.ExcluiFuncionarioSerializado(rascunho.Empresa);
				rascunho.ExcluiFotoFuncionarioSerializado(rascunho.Empresa);
			}
		}

		[Fact]
		public void Excluir_RecusadoMantemEConfirmadoTiraOEmpregado()
		{
			Abre();
			EscolheLinha("Carlos Pereira");

			// No on the delete question keeps the record. AtualizaComandos then refreshes the
			// commands before the checks.
			Responde(Campo<MenuItem>(form, "editarExcluirMenuItem"), DialogResult.No);
			Campo<RadarCommandList>(form, "radarCommandList").AtualizaComandos();
			Assert.NotNull(Gravado("Carlos Pereira"));
			Assert.Equal("Carlos Pereira", Texto("nomeTextBox"));

			// Yes removes the employee from both the store and the list.
			Responde(Campo<MenuItem>(form, "editarExcluirMenuItem"), DialogResult.Yes);

			Assert.Null(Gravado("Carlos Pereira"));
			Assert.DoesNotContain("Carlos Pereira", Nomes());
		}

		[Fact]
		public void CopiarCadastroCompleto_IncluiACopiaComOutroCodigo()
		{
			Abre();
			EscolheLinha("Bruno Lima");

			// The copy command starts an inclusion that already holds Bruno's data.
			Chama("copiarEmpregadoFielmenteCommand_CommandExecute");
			Assert.True(form.Editor.EmInclusao);
			Assert.Equal("Bruno Lima", Texto("nomeTextBox"));
			Preenche("Bruno Lima", "111.444.777-35");
			Ok();

			Funcionario[] brunos = RadarDados.Le<Funcionario>("0001", "funcionarios").Where(f => f.Nome == "Bruno Lima").ToArray();
			Assert.Equal(2, brunos.Length);
			// Saving the copy adds a second Bruno with a different code; the original is
			// untouched.
			Assert.NotEqual(brunos[0].Codigo, brunos[1].Codigo);
		}

		[Fact]
		public void Propriedades_GravaAFormaDeAcessoDoCadastro()
		{
			Abre();
			// The business object the editor uses for the employee register.
			FuncionarioBiz biz = ((FuncionarioRegistroEditor)form.Editor).Biz;
			using (PropriedadesForm propriedades = new PropriedadesForm { BizFuncionario = biz })
			{
				propriedades.Show();
				propriedades.FormaAcesso = TipoFormaAcesso.Manual;
				// The OK handler is called directly, with the form shown, to save the chosen
				// access mode.
				propriedades.okButton_Click(propriedades, EventArgs.Empty);
			}

			Assert.Equal(TipoFormaAcesso.Manual, biz.LePropriedadesCadastro().FormaAcesso);
			// The setting belongs to the employee register only: autonomous workers keep automatic
			// access.
			Assert.Equal(TipoFormaAcesso.Automatica, new AutonomoBiz(RadarInstance.EmpresaAtual).LePropriedadesCadastro().FormaAcesso);
		}

		[Fact]
		public void CodigoManual_InclusaoPedeOCodigoNaCaixaHabilitada()
		{
			Abre();
			FuncionarioBiz biz = ((FuncionarioRegistroEditor)form.Editor).Biz;
			// With manual access saved, starting an inclusion enables the code box with "0"
			// instead of suggesting the next code.
			biz.GravaPropriedadesCadastro(new PropriedadesCadastroFuncionario { FormaAcesso = TipoFormaAcesso.Manual });
			form.Editor.OnInclusao();

			Assert.True(Campo<Control>(form, "codigoTextBox").Enabled);
			Assert.Equal("0", Campo<Control>(form, "codigoTextBox").Text);
		}

		[Fact]
		public void Observacoes_AdicionadasAlteradaERemovidaPelosBotoes()
		{
			Abre();
			EscolheLinha("Ana Souza");
			Preenche("Ana Souza", "111.444.777-35");
			ObservacaoFuncionarioGrid observacoes = Campo<ObservacaoFuncionarioGrid>(form, "observacoesGrid");
			foreach (string texto in new[] { "Primeira", "Segunda" })
			{
				// Adding an observation clears the text box for the next one.
				Digita("observacaoTextBox", texto);
				Campo<Button>(form, "adicionarObservacaoButton").PerformClick();
			}
			Assert.Equal("", Texto("observacaoTextBox"));

			// The selected row is the one the alter and remove buttons act on: row 0 is changed
			// and row 1 removed, leaving one row.
			observacoes.GridControl.Rows[0].Selected = true;
			Digita("observacaoTextBox", "Primeira alterada");
			Campo<Button>(form, "alterarObservacaoButton").PerformClick();
			observacoes.GridControl.Rows[1].Selected = true;
			Campo<Button>(form, "removerObservacaoButton").PerformClick();
			Assert.Equal(1, observacoes.RowCount);
			Ok();

			Assert.Equal(new[] { "Primeira alterada" }, Gravado("Ana Souza").Observacoes.Select(o => o.Observacao));
			// Moving away and back reloads from the store: the single saved observation is what
			// the grid shows.
			EscolheLinha("Bruno Lima");
			EscolheLinha("Ana Souza");
			Assert.Equal(1, observacoes.RowCount);
		}

		[Fact]
		public void NovoHistorico_ComDataPosterior_GuardaOsDoisCargosEOBotaoOsMostra()
		{
			Abre();
			Digita("codigoTextBox", "19");
			Preenche("Eva Teste", "529.982.247-25");
			Ok();
			// Typing code 19 again loads the saved employee. The history box shows the admission
			// date of its only history.
			Digita("codigoTextBox", "19");
			DateTime admissao = Gravado("Eva Teste").DataAdmissao;
			Assert.Equal(admissao.ToString("dd/MM/yyyy"), Texto("historicoTextBox"));

			// Changing the job title makes OK open the history list. The new history starts
			// 01/01/2099; any other form that appears gets No.
			Digita("cargoTextBox", "2");
			Atende<Form>(Ok, janela =>
			{
				if (janela is ListaHistoricoFuncionarioForm lista)
				{
					Control inicio = lista.Controls.Find("inicioTextBox", true)[0];
					Assert.Equal(admissao.ToString("dd/MM/yyyy"), lista.Controls.Find("historicosListBox", true)[0].Text);
					inicio.Text = "01/01/2099";
					((Button)lista.AcceptButton).PerformClick();
				}
				else
					janela.DialogResult = DialogResult.No;
			});

			Funcionario eva = Gravado("Eva Teste");
			// Two histories are saved: admission with job 1, and 01/01/2099 with job 2.
			Assert.Equal(new[] { admissao, new DateTime(2099, 1, 1) }, eva.GetHistoricos().Select(h => h.Inicio));
			Assert.Equal(new uint[] { 1, 2 }, eva.Cargos.Itens.Select(c => (uint)c.Id));
			Digita("codigoTextBox", "19");
			// After reloading, the history box shows the latest start date, and the job box's
			// history button lists both entries in date order.
			Assert.Equal("01/01/2099", Texto("historicoTextBox"));
			Button historicoCargo = Campo<CargoTextBox>(form, "cargoTextBox").BotaoHistorico;
			Assert.True(historicoCargo.Enabled);
			FormValidator.MostraCampo(historicoCargo);
			string[] linhas = null;
			Atende<CargoHistoricoForm>(historicoCargo.PerformClick, janela => linhas = janela.Linhas);
			Assert.Equal(new[] { admissao.ToString("dd/MM/yyyy") + " 1 - Auxiliar administrativo", "01/01/2099 2 - Analista de departamento pessoal" }, linhas);
		}

		[Fact]
		public void SexoEEstadoCivil_NaoEscolhidosFicamVaziosEOEscolhidoVoltaAoReabrir()
		{
			Abre();
			EscolheLinha("Bruno Lima");
			Preenche("Bruno Lima", "111.444.777-35");
			TipoSexoComboBox sexo = Campo<TipoSexoComboBox>(form, "sexoComboBox");
			// Only the sex is chosen; the marital status is left as it was.
			Armazem.Digita(sexo, () => sexo.TipoSexoSelecionado = TipoSexo.Masculino);
			Ok();

			Funcionario bruno = Gravado("Bruno Lima");
			Assert.Equal(TipoSexo.Masculino, bruno.Sexo);
			// A value never chosen is saved as NaoInformado and shown as empty text.
			Assert.Equal(TipoEstadoCivil.NaoInformado, bruno.EstadoCivil);
			EscolheLinha("Ana Souza");
			// Ana's empty sex after Bruno shows the combo is cleared between records, not left at
			// the last value.
			Assert.Equal("", Campo<Control>(form, "sexoComboBox").Text);
			EscolheLinha("Bruno Lima");
			Assert.Equal("Masculino", sexo.Text);
			Assert.Equal("", Campo<Control>(form, "estadocivilComboBox").Text);
		}

		[Fact]
		public void CpfInvalido_AvisadoNaPastaDosDocumentos()
		{
			Abre();
			EscolheLinha("Bruno Lima");
			// This CPF fails validation, unlike the one Preenche uses elsewhere.
			Preenche("Bruno Lima", "111.444.777-00");
			string aviso = null;

			// The warning form's title is captured to show that one appeared.
			Atende<Form>(Ok, janela => aviso = janela.Text);

			Assert.NotNull(aviso);
			Assert.Equal("documentosTabPage", Campo<WKTabControl>(form, "wkTabControl").SelectedTab.Name);
			Assert.Equal("111.444.777-00", Campo<DocumentosUserControl>(form, "documentosUserControl").GetCPF());
			// The documents tab is selected, the typed CPF stays in its box, and the stored record
			// still has no CPF: nothing was saved.
			Assert.Null(Gravado("Bruno Lima").DocumentosColaborador.CPF);
		}

		[Fact]
		public void Imprimir_GravaEMostraAListaOuOEmpregadoMostrado()
		{
			Abre();
			MenuItem imprimir = Campo<MenuItem>(form, "arquivoImprimirMenuItem");

			// Printing in inclusion mode, with no employee chosen, writes the whole list. After a
			// row is chosen, it writes that employee's record.
			Executa(imprimir);
			string lista = WK.Radar.Relatorio.GravadorDocumento.UltimoArquivo;
			EscolheLinha("Bruno Lima");
			Executa(imprimir);
			string registro = WK.Radar.Relatorio.GravadorDocumento.UltimoArquivo;

			// Report files go under the company's "relatorios" folder inside the copied store, so
			// Dispose deletes them.
			Assert.Equal(Path.Combine(pasta, "0001", "relatorios"), Path.GetDirectoryName(lista));
			Assert.Contains(File.ReadAllLines(lista), l => l.StartsWith("3") && l.Contains("Carlos Pereira"));
			Assert.Contains("Nome:  Bruno Lima", File.ReadAllLines(registro));
			// A form whose title ends with the record's file path is opened to show it.
			Assert.Contains(Application.OpenForms.Cast<Form>(), f => f.Text.EndsWith(registro));
		}

		private Control NaPasta(string pasta, string controle)
		{
			// The tab is selected before the control is looked up, so whatever the window does
			// when that tab is entered has run.
			Campo<WKTabControl>(form, "wkTabControl").SelectedTab = Campo<TabPage>(form, pasta);
			Application.DoEvents();
			return Campo<TabPage>(form, pasta).Controls.Find(controle, true)[0];
		}

		[Fact]
		public void ChavePix_SugeridaAoEscolherAPastaSoComCelularInformado()
		{
			Abre();
			EscolheLinha("Ana Souza");
			// Ana has no mobile number in the sample data, so no Pix key is suggested.
			Assert.Equal("", NaPasta("dadosBancariosTabPage", "chavePixTextBox").Text);

			Digita("dddcelularTextBox", "11");
			Digita("celularTextBox", "98765-4321");

			// The suggestion is built when the tab is entered: "+", then DDD "11", then
			// "98765-4321" without the dash, giving "+11987654321".
			Assert.Equal("+11987654321", NaPasta("dadosBancariosTabPage", "chavePixTextBox").Text);
		}

		[Fact]
		public void DependenteContratoEPonto_GravadosPelasPastasEOContratoMudadoPorAtualizarContratos()
		{
			Abre();
			EscolheLinha("Ana Souza");
			// Name, birth date and relationship of the dependent go in the dependents tab, and the
			// include button adds the dependent.
			foreach (var campo in new[] { Tuple.Create("nomeTextBox", "Lia Souza"), Tuple.Create("nascimentoTextBox", "05/06/2015"), Tuple.Create("parentescoTextBox", "Filha") })
				NaPasta("dependentesTabPage", campo.Item1).Text = campo.Item2;
			((Button)NaPasta("dependentesTabPage", "incluirButton")).PerformClick();
			NaPasta("contratoTabPage", "diasTextBox").Text = "90";
			NaPasta("contratoTabPage", "terminoTextBox").Text = "30/05/2020";
			((CheckBox)NaPasta("pontoTabPage", "marcaPontoCheckBox")).Checked = false;
			Preenche("Ana Souza", "111.444.777-35");
			Ok();

			// Refresh reloads the list, so the values checked next come from the store.
			Executa(Campo<MenuItem>(form, "exibirAtualizarMenuItem"));
			EscolheLinha("Ana Souza");
			Assert.Equal("Lia Souza", ((DataGridView)NaPasta("dependentesTabPage", "dependentesGrid")).Rows[0].Cells[0].Value);
			Assert.Equal("30/05/2020", NaPasta("contratoTabPage", "terminoTextBox").Text);
			Assert.False(((CheckBox)NaPasta("pontoTabPage", "marcaPontoCheckBox")).Checked);

			// The contract update form's "&Atualizar" button clears the contract days. The
			// dependent stays in the record.
			Atende<WK.Radar.Folha.Windows.AlteraContratoForm>(() => Executa(Campo<MenuItem>(form, "alterarContratosMenuItem")),
				janela => janela.Controls.OfType<Button>().First(b => b.Text == "&Atualizar").PerformClick());
			EscolheLinha("Bruno Lima");
			EscolheLinha("Ana Souza");
			Assert.Equal("", NaPasta("contratoTabPage", "diasTextBox").Text);
			Assert.Equal("Lia Souza", Gravado("Ana Souza").InformacaoFolha.Dependentes.Single().Nome);
		}

		private T Atende<T>(Action abre, Action<T> acao) where T : Form
		{
			// Every wait for a dialog uses this window as the owner.
			return Armazem.Atende(form, abre, acao);
		}

		/// <summary>Grava no empregado o histórico da admissão e outro, na data, com outro departamento.</summary>
		private static void NovoHistorico(string nome, DateTime inicio, uint departamento)
		{
			FuncionarioBiz biz = new FuncionarioBiz(RadarInstance.EmpresaAtual);
			// Looks the employee up by name among the records Busca returns.
			Funcionario funcionario = biz.Busca(false).First(f => f.Nome == nome);
			// Two histories are added: one at the admission date with no department change, and
			// one at the given date with the given department.
			funcionario.AdicionaHistorico(new HistoricoFuncionario(funcionario) { Inicio = funcionario.DataAdmissao });
			funcionario.AdicionaHistorico(new HistoricoFuncionario(funcionario) { Inicio = inicio, IdDepartamento = departamento });
			biz.Grava(ref funcionario);
		}

		[Fact]
		public void HistoricoDoDepartamento_ListaOsDepartamentosPorData()
		{
			Abre();
			// The history is written through the business layer, so moving to another row and back
			// reloads Ana with it.
			NovoHistorico("Ana Souza", new DateTime(2025, 3, 1), 2);
			EscolheLinha("Bruno Lima");
			EscolheLinha("Ana Souza");
			string[] linhas = null;

			Atende<DepartamentoHistoricoForm>(() => Chama("historicoDepartamentobutton_Click"), janela => linhas = janela.Linhas);

			Assert.True(Campo<DepartamentoTextBox>(form, "departamentoTextBox").BotaoHistorico.Enabled);
			Assert.Equal(2, linhas.Length);
			// The second line is the new history: its date, then code and name of the department.
			Assert.StartsWith("01/03/2025 2 - Produção", linhas[1]);
		}

		[Fact]
		public void ListaDeHistoricos_ExcluiOHistoricoEscolhido()
		{
			Abre();
			NovoHistorico("Ana Souza", new DateTime(2025, 3, 1), 2);
			Funcionario ana = Gravado("Ana Souza");

			// The history list form is built directly for all histories of Ana, with no module
			// given.
			using (ListaHistoricoFuncionarioForm lista = new ListaHistoricoFuncionarioForm(ModoListaHistorico.Todos, ana, null, new Modulo[0], ((FuncionarioRegistroEditor)form.Editor).Biz))
			{
				Assert.Equal(2, lista.GetHistoricos().Length);
				// With no history chosen by the test, Exclui removes the 2025 one, leaving only
				// the admission.
				lista.Exclui();

				Assert.Equal(new[] { ana.DataAdmissao }, lista.GetHistoricos().Select(h => h.Inicio));
			}
		}

		[Fact]
		public void CadastrosPeloMenu_TrocamOCadastroEALista()
		{
			new AutonomoBiz(new AbreEmpresaResult("0001", 1, 1, false)).Grava(ref Autonomo("Davi Autônomo"));
			Abre();

			Executa(Campo<MenuItem>(form, "cadastroAutonomosMenuItem"));
			Assert.Equal(new[] { "Davi Autônomo" }, Nomes());
			Assert.IsType<AutonomoBiz>(((FuncionarioRegistroEditor)form.Editor).Biz);
			// The window title is the register name followed by the open company.
			Assert.Equal("Autônomos - " + RadarInstance.EmpresaAtual, form.Text);

			Executa(Campo<MenuItem>(form, "cadastroEmpregadosMenuItem"));
			Assert.Equal(3, Nomes().Length);
			// Back in the employee register, all three employees show and the category box is set
			// to the employee type.
			Assert.Equal(TipoCategoria.Empregado, Campo<CategoriaTextBox>(form, "categoriaTextBox").TipoCategoria);
		}

		[Fact]
		public void CarregarAutonomo_CriaOAutonomoDoTerceiroEGravaO()
		{
			// Puts in the "terceiros" store one third party, with Id 5, of the autonomous type.
			RadarDados.Grava("0001", "terceiros", new System.Collections.Generic.List<ContribuinteIndividual> {
				new ContribuinteIndividual { Id = 5, Nome = "Tina Terceira", CodigoCategoria = 13, TipoTerceiro = TipoTerceiro.Autonomo } });
			Abre();
			Executa(Campo<MenuItem>(form, "cadastroAutonomosMenuItem"));

			Atende<ConversaoTerceiroAutonomoForm>(() => Executa(Campo<MenuItem>(form, "carregarAutonomoMnuItem")), janela =>
			{
				// Typing Id 5 and calling the private create handler through reflection fills the
				// window with that third party's data.
				Campo<TerceiroTextBox>(janela, "terceiroTextBox").Text = "5";
				janela.GetType().GetMethod("criarButton_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(janela, new object[] { janela, EventArgs.Empty });
			});
			Assert.Equal("Tina Terceira", Texto("nomeTextBox"));
			Preenche("Tina Terceira", "529.982.247-25");
			Ok();

			// After OK the new worker is in the autonomous register, not the employee one.
			Assert.Contains("Tina Terceira", new AutonomoBiz(RadarInstance.EmpresaAtual).Busca(false).Select(f => f.Nome));
		}

		[Fact]
		public void AdmissaoPreliminar_PreencheOCadastroNovo()
		{
			// Puts one preliminary admission in its store before the window opens.
			RadarDados.Grava("0001", AdmissaoPreliminarBiz.Arquivo, new System.Collections.Generic.List<AdmissaoPreliminar> {
				new AdmissaoPreliminar { Id = 7, IdFilial = 1, Nome = "Paula Prévia", DataNascimento = new DateTime(1995, 2, 3), DataAdmissao = new DateTime(2025, 6, 2), CPF = "529.982.247-25", Cargo = 1 } });
			Abre();

			// The query form's single list gets its first item chosen and the form closes with OK,
			// which fills the new employee's fields.
			Atende<Form>(() => Chama("admissaoPreliminarButton_Click"), consulta =>
			{
				consulta.Controls.OfType<ListBox>().Single().SelectedIndex = 0;
				consulta.DialogResult = DialogResult.OK;
			});

			Assert.Equal("Paula Prévia", Texto("nomeTextBox"));
			Assert.Equal("02/06/2025", Texto("dataAdmissaoTextBox"));
			Assert.Equal("03/02/1995", Texto("nascimentoTextBox"));
		}

		[Fact]
		public void CodigosPorParametro_DepoisDeGravarAbreOProximo()
		{
			// With "R=1|2" the window opens on code 1. After a successful OK it moves to code 2,
			// still in editing mode.
			Inicia("0001", "R=1|2");
			Assert.Equal("Ana Souza", Texto("nomeTextBox"));
			Preenche("Ana Souza", "111.444.777-35");

			Ok();

			Assert.Equal("Bruno Lima", Texto("nomeTextBox"));
			Assert.False(form.Editor.EmInclusao);
		}

		// Regras

		[Fact]
		public void Endereco_GravadoEMostradoDeNovo()
		{
			Abre();
			EscolheLinha("Carlos Pereira");
			Preenche("Carlos Pereira", "111.444.777-35");
			// The commercial address type is chosen by its radio button, and the street type combo
			// by its enum value.
			Campo<RadioButton>(form, "endComercialRadioButton").Checked = true;
			BaseEnumComboBox tipo = Campo<BaseEnumComboBox>(form, "tipoLogradouroComboBox");
			Armazem.Digita(tipo, () => tipo.SelectedEnumValue = TipoLogradouro.Avenida);
			Digita("enderecoTextBox", "Brasil");
			Digita("nroTextBox", "1500");
			Ok();

			Endereco endereco = Gravado("Carlos Pereira").Endereco;
			// The four address parts saved: type, street type, street and number.
			Assert.Equal(new object[] { TipoEndereco.Comercial, TipoLogradouro.Avenida, "Brasil", "1500" }, new object[] { endereco.TipoEndereco, endereco.TipoLogradouro, endereco.Logradouro, endereco.Numero });
			EscolheLinha("Ana Souza");
			EscolheLinha("Carlos Pereira");
			// Moving away and back reloads the address, and the radio button and the combo show it
			// again.
			Assert.True(Campo<RadioButton>(form, "endComercialRadioButton").Checked);
			Assert.Equal(TipoLogradouro.Avenida, tipo.SelectedEnumValue);
			Assert.Equal("Brasil", Texto("enderecoTextBox"));
		}

		[Fact]
		public void DadosDeEstrangeiro_HabilitadosSoParaEstrangeiros()
		{
			Abre();
			TipoNacionalidadeComboBox nacionalidade = Campo<TipoNacionalidadeComboBox>(form, "nacionalidadeComboBox");
			Control estrangeiro = Campo<DadosEstrangeiroUserControl>(form, "dadosEstrangeiroUserControl").Controls[0];

			nacionalidade.TipoNacionalidadeSelecionado = TipoNacionalidade.Estrangeira;
			// Application.Idle is raised after each change, so what the window updates on idle
			// runs before the check.
			Application.RaiseIdle(EventArgs.Empty);
			Assert.True(estrangeiro.Enabled);

			nacionalidade.TipoNacionalidadeSelecionado = TipoNacionalidade.Brasileiro;
			Application.RaiseIdle(EventArgs.Empty);
			Assert.False(estrangeiro.Enabled);
		}

		[Fact]
		public void Permissoes_OsIndicesLiteraisSaoOsDasPastas()
		{
			// As telas leem a mesma lista de permissões pelos nomes e por números: os números são os das pastas.
			Assert.Equal(6, PermissoesFuncionario.NovoComplementos);
			// These literal indexes must stay equal to the tab positions the screens use. The enum
			// must also keep more than 38 names.
			Assert.Equal(10, PermissoesFuncionario.NovoDependentes);
			Assert.Equal(12, PermissoesFuncionario.NovoBancos);
			Assert.Equal(15, PermissoesFuncionario.NovoSalario);
			Assert.Equal(37, PermissoesFuncionario.NovoCedido);
			Assert.Equal(PermissoesFuncionario.ConsultarCedido, (int)TipoPermissaoFuncionario.AcessarRHCedidoConsultar);
			Assert.True(Enum.GetNames(typeof(TipoPermissaoFuncionario)).Length > 38);
		}

		private static ref Funcionario Autonomo(string nome)
		{
			// A one-element array gives the new record a location that a ref can point to. Each
			// call creates a new array, so each caller gets its own record.
			Funcionario[] novo = { new Funcionario { Codigo = 1, Nome = nome, IdFilial = 1, DataAdmissao = new DateTime(2023, 5, 1) } };
			// Returning by ref lets callers pass the result straight to Grava(ref ...), with no
			// local variable.
			return ref novo[0];
		}
	}
}
