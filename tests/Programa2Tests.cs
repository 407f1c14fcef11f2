// Programa 2 (Efetuar Cálculos): as telas Definir e Efetuar Cálculos no MainForm, sobre uma cópia do armazém
// de exemplo; depois as regras do motor do cálculo e da gravação das folhas em que os trabalhos se apoiam.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Serialization;
using FPCalc;
using WK;
using WK.Radar;
using WK.Radar.Data;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Data;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Windows;
using WK.Radar.Folha.Windows.Processos;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Windows.Forms;
using Xunit;
using static Radar.Tests.Armazem;

namespace Radar.Tests
{
	/// <summary>
	/// Every class in the "Radar" xUnit collection runs one at a time, not in parallel. Each test
	/// here sets the process-wide RADAR_DADOS variable and opens a company through the static
	/// RadarInstance, so parallel runs would overwrite each other.
	/// </summary>
	[Collection("Radar")]
	public class Programa2Tests : IDisposable
	{
		/// <summary>
		/// Temporary folder with this test's copy of the example data. Dispose deletes it along
		/// with everything under it.
		/// </summary>
		private readonly string pasta;
		/// <summary>
		/// Result for company 0001, opened in the constructor. Define and the data-service checks
		/// use it unless a test passes another company.
		/// </summary>
		private readonly AbreEmpresaResult empresa;
		/// <summary>
		/// Assigned only by Abre. Tests that call the calculation engine directly never open it,
		/// which is why Dispose and Efetua check it for null.
		/// </summary>
		private MainForm form;

		/// <summary>
		/// xUnit creates a new instance for each test, so each test starts from its own fresh copy
		/// of the data.
		/// </summary>
		public Programa2Tests()
		{
			// The "N" format gives 32 hex digits with no hyphens, so every test gets a new folder
			// name.
			pasta = Path.Combine(Path.GetTempPath(), "radar-p2-" + Guid.NewGuid().ToString("N"));
			// PastaTestes gets this source file's directory through CallerFilePath at compile
			// time. The relative path to the example data therefore does not depend on the working
			// directory.
			Copia(Path.Combine(PastaTestes(), "..", "stubs", "dados"), pasta);
			// Set before AbreEmpresa. SegundaEmpresa later writes company files directly into
			// pasta, so the tests assume the data layer reads from this folder.
			Environment.SetEnvironmentVariable("RADAR_DADOS", pasta);
			empresa = RadarInstance.AbreEmpresa("0001");
		}

		/// <summary>
		/// Cleans up in reverse order of setup: windows first, then the company, then the folder.
		/// </summary>
		public void Dispose()
		{
			// Calculations leave result and occurrence windows open, and these would outlive the
			// test. ToArray takes a snapshot first, because disposing a form removes it from
			// Application.OpenForms during the loop.
			foreach (Form aberto in Application.OpenForms.Cast<Form>().Where(f => f is VisualizaResultadoCalculo || f is OcorrenciaForm).ToArray())
				aberto.Dispose();
			if (form != null)
				form.Dispose();
			// The company is closed before its files are deleted, undoing the constructor step by
			// step.
			RadarInstance.FechaEmpresa();
			// The recursive delete also removes the 0002 copy that SegundaEmpresa may have
			// created.
			Directory.Delete(pasta, true);
		}

		/// <summary>Abre o programa como o EntryPoint: a aplicação cria o MainForm e ele aparece.</summary>
		private MainForm Abre()
		{
			// CriaMainForm is a WinApp member, and the WinApp constructor sets WinApp.Current.
			// Tests can then read the application's Nome through that static.
			RadarWinApp app = new RadarWinApp();
			// The chained assignment sets Nome, then Titulo. AtualizaTitulo prefers Titulo and
			// uses Nome only when Titulo is null.
			app.Titulo = app.Nome = "Efetuar Cálculos";
			// Uses CriaMainForm rather than Run. Run would block inside Application.Run, while
			// CriaMainForm builds the form by reflection and applies the title without starting a
			// message loop.
			form = (MainForm)app.CriaMainForm(typeof(MainForm));
			form.Show();
			// Processes the messages queued by Show, so the form's startup handlers run before the
			// test inspects it.
			Application.DoEvents();
			return form;
		}

		private CalculoUserControl Tela
		{
			// Reads the private field controleAtual by reflection, so it always returns whichever
			// screen the menu last switched to. Campo throws MissingFieldException if no such
			// field exists anywhere in the type hierarchy.
			get { return Campo<CalculoUserControl>(form, "controleAtual"); }
		}

		private DefinirCalculoUserControl AbreDefinir()
		{
			Abre();
			// Clicks the menu item the way a user would. DoEvents then lets the switch settle.
			Campo<MenuItem>(form, "definirCalculoMenuItem").PerformClick();
			Application.DoEvents();
			// Throws InvalidCastException if the menu click did not change the screen.
			return (DefinirCalculoUserControl)Tela;
		}

		/// <summary>
		/// Saves a calculation through CalculoBiz without going through any screen. Both the folha
		/// and ponto periods cover the whole competence month of 2026.
		/// </summary>
		private Calculo Define(TipoFolha tipo, int mes, DateTime pagamento, AbreEmpresaResult naEmpresa = null)
		{
			Calculo calculo = new Calculo { TipoFolha = tipo, Competencia = new Competencia(mes, 2026), Pagamento = pagamento };
			calculo.InicioFolha = calculo.InicioPonto = calculo.Competencia.DataInicial;
			calculo.FinalFolha = calculo.FinalPonto = calculo.Competencia.DataFinal;
			CalculoBiz biz = new CalculoBiz(naEmpresa ?? empresa);
			// Asks for the next free sequence for the competence's month and year. For example, a
			// second calculation in 3/2026 gets sequence 2, as
			// Definir_IncluiComplementarComReferenciaEMotivo expects.
			calculo.Sequencia = biz.BuscaSequenciaCalculo(calculo.Competencia.ParaMesAno());
			// Passed by ref and returned afterwards, because later assertions use the Id and
			// Codigo the save assigns.
			biz.Grava(ref calculo);
			return calculo;
		}

		/// <summary>Os cálculos definidos pelos testes (o de 12/2024 do armazém de exemplo fica de fora).</summary>
		private Calculo[] Calculos()
		{
			// Starting the filter at competence 1/2025 leaves out the 12/2024 calculation in the
			// example data.
			return new CalculoBiz(empresa).Busca(new CalculoFiltro { CompetenciaInicial = new Competencia(1, 2025) });
		}

		/// <summary>Efetua o cálculo na tela Efetuar para os funcionários dados, pelo botão OK.</summary>
		private void Efetua(Calculo calculo, params uint[] funcionarios)
		{
			// Abre opens on the Efetuar screen, so the cast below works after a fresh start. It
			// would fail if the test had switched to Definir.
			if (form == null)
				Abre();
			EfetuarCalculoUserControl tela = (EfetuarCalculoUserControl)Tela;
			tela.Editor.EditaRegistros(new object[] { calculo }, true);
			// Sets the selected employees on the control directly instead of ticking them in the
			// list.
			Campo<SelecaoFuncionariosControl>(tela, "selecaoFuncionariosControl").Selecionados = funcionarios;
			// Pressing OK is what triggers the calculation. The following DoEvents lets the
			// windows it opens appear.
			tela.AcceptButton.PerformClick();
			Application.DoEvents();
		}

		// ---- Trabalhos ----

		[Fact]
		public void Inicio_MostraEfetuarEOMenuTrocaDeTela()
		{
			// Defined before Abre, so the screen can list it as soon as it opens.
			Calculo marco = Define(TipoFolha.Mensal, 3, new DateTime(2026, 4, 5));
			Abre();
			Assert.IsType<EfetuarCalculoUserControl>(Tela);
			// The form exposes the same editor as the current screen.
			Assert.Same(Tela.Editor, form.Editor);
			// Checks that the OK button fits inside the visible or scrollable area of every
			// parent, so a user could reach it.
			Assert.True(AoAlcance(Tela.AcceptButton));

			Campo<MenuItem>(form, "definirCalculoMenuItem").PerformClick();
			Assert.IsType<DefinirCalculoUserControl>(Tela);
			// Switching screens renames the application; Abre had set it to "Efetuar Cálculos".
			Assert.Equal("Definir Cálculos", WK.Windows.WinApp.Current.Nome);
			// A lista mostra logo os cálculos lidos pelo editor, sem esperar um clique na árvore, e a tela fica na inclusão.
			Assert.Equal(new object[] { marco }, Tela.Grid.GridControl.Rows.Cast<DataGridViewRow>().Select(r => r.Tag).ToArray());
			Assert.True(Tela.Editor.EmInclusao);

			Campo<MenuItem>(form, "efetuarCalculoMenuItem").PerformClick();
			Assert.IsType<EfetuarCalculoUserControl>(Tela);
		}

		[Fact]
		public void FecharEAbrirEmpresaRecarregaOsCalculos()
		{
			// The calculation is defined while no company is open. Define still writes through the
			// stored result for 0001.
			Campo<MenuItem>(Abre(), "arquivoFecharEmpresaMenuItem").PerformClick();
			Assert.False(RadarInstance.TemEmpresaAberta);
			Define(TipoFolha.Mensal, 3, new DateTime(2026, 4, 5));

			// Reopening the company must reload the current screen's list on its own, with no menu
			// click.
			RadarInstance.AbreEmpresa("0001");

			Assert.Single(Tela.Grid.GridControl.Rows.Cast<DataGridViewRow>());
		}

		[Fact]
		public void Definir_ArvoreMostraOsCalculosDaCompetencia()
		{
			Define(TipoFolha.Mensal, 1, new DateTime(2026, 2, 5));
			Calculo marco = Define(TipoFolha.Mensal, 3, new DateTime(2026, 4, 5));
			DefinirCalculoUserControl tela = AbreDefinir();

			CompetenciaTreeView arvore = Campo<CompetenciaTreeView>(tela, "competenciasDefinirCalculoTreeView");
			// Looks through the grandchildren of the first root node for the one tagged with
			// competence 3/2026. First throws if the tree lacks it.
			TreeNode no = arvore.Nodes[0].Nodes.Cast<TreeNode>().SelectMany(a => a.Nodes.Cast<TreeNode>()).First(n => new Competencia(3, 2026).Equals(n.Tag));
			// Setting SelectedNode fires AfterSelect, which is what refills the grid.
			arvore.SelectedNode = no;

			WKGrid grade = tela.Grid;
			Assert.Equal(new object[] { marco }, grade.GridControl.Rows.Cast<DataGridViewRow>().Select(r => r.Tag).ToArray());
			// The first cell shows the calculation's Codigo as text.
			Assert.Equal(marco.Codigo.ToString(), grade.GridControl.Rows[0].Cells[0].Value);
		}

		[Fact]
		public void Definir_IncluiComplementarComReferenciaEMotivo()
		{
			Calculo mensal = Define(TipoFolha.Mensal, 3, new DateTime(2026, 3, 31));
			// The referenced monthly calculation is saved as Finalizado before Definir opens, so
			// the screen reads it in that state.
			mensal.TipoSituacaoCalculo = TipoSituacaoCalculo.Finalizado;
			new CalculoBiz(empresa).Grava(ref mensal);
			DefinirCalculoUserControl tela = AbreDefinir();

			// Fields are set through their typed properties, skipping keystrokes and focus
			// changes.
			Campo<CompetenciaTextBox>(tela, "competenciaDefinirCalculoTextBox").Competencia = new Competencia(3, 2026);
			Campo<TipoFolhaComboBox>(tela, "tipoFolhaDefinirCalculoComboBox").TipoFolhaSelecionado = TipoFolha.Complementar;
			Campo<CalculoTextBox>(tela, "referenciaTextBox").CalculoSelecionado = mensal;
			Campo<TipoMotivoComplementarComboBox>(tela, "tipoMotivoComplementarComboBox").TipoMotivoComplementarSelecionado = TipoMotivoComplementar.AcordoColetivo;
			Campo<DataTextBox>(tela, "pagamentoDefinirCalculoTextBox").Data = new DateTime(2026, 4, 10);
			tela.AcceptButton.PerformClick();

			Calculo complementar = Calculos().Single(c => c.TipoFolha == TipoFolha.Complementar);
			Assert.Equal(mensal.Id, complementar.IdCalculoRef);
			Assert.Equal(TipoMotivoComplementar.AcordoColetivo, complementar.TipoMotivoComplementar);
			// The monthly calculation already holds sequence 1 in 3/2026, so the complementary one
			// gets 2.
			Assert.Equal(2u, complementar.Sequencia);
			// The start of the payroll period comes from the referenced calculation.
			Assert.Equal(mensal.InicioFolha, complementar.InicioFolha);
			Assert.Equal(new DateTime(2026, 4, 10), complementar.Pagamento);
			Assert.True(tela.Editor.EmInclusao);
			// An empty status bar message means the save reported no error.
			Assert.Equal("", Campo<RadarStatusBar>(form, "radarStatusBar").Mensagem);
		}

		[Fact]
		public void Definir_AlteraAPagamento()
		{
			Calculo mensal = Define(TipoFolha.Mensal, 5, new DateTime(2026, 6, 5));
			DefinirCalculoUserControl tela = AbreDefinir();

			// Loads an existing definition and changes only the payment date. The next assertions
			// check that the folha type survives.
			tela.Editor.EditaRegistros(new object[] { mensal }, true);
			Campo<DataTextBox>(tela, "pagamentoDefinirCalculoTextBox").Data = new DateTime(2026, 6, 8);
			tela.AcceptButton.PerformClick();

			Assert.Equal(new DateTime(2026, 6, 8), Calculos().Single().Pagamento);
			Assert.Equal(TipoFolha.Mensal, Calculos().Single().TipoFolha);
		}

		[Fact]
		public void Definir_ExcluiADefinicao()
		{
			Calculo mensal = Define(TipoFolha.Mensal, 5, new DateTime(2026, 6, 5));
			DefinirCalculoUserControl tela = AbreDefinir();

			tela.Editor.EditaRegistros(new object[] { mensal }, true);
			Assert.True(tela.Editor.Exclui());

			// The definition is gone both from storage and from the grid rows.
			Assert.Empty(Calculos());
			Assert.DoesNotContain(mensal, tela.Grid.GridControl.Rows.Cast<DataGridViewRow>().Select(r => r.Tag));
		}

		[Fact]
		public void Definir_AtualizarLeOsCalculosGravadosDepois()
		{
			// The screen is open before the calculation is written, so only Atualizar can bring it
			// into the list.
			DefinirCalculoUserControl tela = AbreDefinir();
			Calculo mensal = Define(TipoFolha.Mensal, 5, new DateTime(2026, 6, 5));

			Campo<MenuItem>(form, "exibirAtualizarMenuItem").PerformClick();

			Assert.Equal(new object[] { mensal }, tela.Grid.GridControl.Rows.Cast<DataGridViewRow>().Select(r => r.Tag).ToArray());
		}

		[Fact]
		public void Efetuar_AtualizarLeOsCalculosGravadosDepois()
		{
			Abre();
			Calculo mensal = Define(TipoFolha.Mensal, 5, new DateTime(2026, 6, 5));

			Campo<MenuItem>(form, "exibirAtualizarMenuItem").PerformClick();

			Assert.Equal(new object[] { mensal }, Tela.Grid.GridControl.Rows.Cast<DataGridViewRow>().Select(r => r.Tag).ToArray());
		}

		[Fact]
		public void ConfigurarListaOcultaUmaColuna()
		{
			Abre();
			MenuItem configurar = Campo<MenuItem>(form, "exibirConfigurarListaMenuItem");
			// The Configurar Lista submenu has one item per grid column, in column order.
			Assert.Equal(new[] { "Código", "Competência", "Tipo Folha", "Situação", "Pagamento" }, configurar.MenuItems.Cast<MenuItem>().Select(m => m.Text).ToArray());

			// Item 3 is "Situação". Clicking it hides that column, leaving 4 of the 5.
			configurar.MenuItems[3].PerformClick();

			Assert.Equal(4, Tela.Grid.GridControl.Columns.Count);
		}

		[Fact]
		public void Definir_LimparVoltaAInclusaoComOsCamposVazios()
		{
			Calculo mensal = Define(TipoFolha.Mensal, 5, new DateTime(2026, 6, 5));
			DefinirCalculoUserControl tela = AbreDefinir();
			tela.Editor.EditaRegistros(new object[] { mensal }, true);

			// Limpar drops the loaded record and returns to inclusion.
			Campo<MenuItem>(form, "editarLimparMenuItem").PerformClick();

			Assert.True(tela.Editor.EmInclusao);
			// Indefinido and DateTime.MinValue are the empty values of the type combo and the date
			// box.
			Assert.Equal(TipoFolha.Indefinido, Campo<TipoFolhaComboBox>(tela, "tipoFolhaDefinirCalculoComboBox").TipoFolhaSelecionado);
			Assert.Equal(DateTime.MinValue, Campo<DataTextBox>(tela, "pagamentoDefinirCalculoTextBox").Data);
		}

		[Fact]
		public void Efetuar_CalculaDoisFuncionariosGravaEMostraAsFolhas()
		{
			Calculo mensal = Define(TipoFolha.Mensal, 3, new DateTime(2026, 4, 5));

			Efetua(mensal, 1, 2);

			Calculo calculado = new CalculoBiz(empresa).Le(mensal.Id);
			Assert.Equal(TipoSituacaoCalculo.Finalizado, calculado.TipoSituacaoCalculo);
			FolhaFuncionarioCollection folhas = new FolhaFuncionarioDataService().Le(empresa, calculado);
			// Sorted because the stored order of the sheets is not part of the rule under test.
			Assert.Equal(new uint[] { 1, 2 }, folhas.GetFuncionarios().OrderBy(i => i).ToArray());
			// Employee 1's event 1 (salary) stores 3000.
			Assert.Equal(3000m, folhas.GetFolhas().Single(f => f.IdFuncionario == 1).GetEventosCalculados().Single(e => e.IdEvento == 1).ValorCalculado);
			Assert.NotNull(new FolhaFuncionarioDataService().LeCentroCusto(empresa, calculado));

			// The progress window must be closed once the calculation ends.
			Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is ProgressBarForm);
			VisualizaResultadoCalculo resultado = Application.OpenForms.OfType<VisualizaResultadoCalculo>().Single();
			// The result window lists each event against its employee, using the grid columns
			// Funcionario and Evento.
			Assert.Contains(resultado.FolhasGrid.Rows.Cast<DataGridViewRow>(), r => ((string)r.Cells["Funcionario"].Value).Contains("Bruno Lima") && ((string)r.Cells["Evento"].Value).StartsWith("1 - Salário"));
		}

		[Fact]
		public void Efetuar_ExcluiOsValoresDeUmFuncionario()
		{
			Calculo mensal = Define(TipoFolha.Mensal, 3, new DateTime(2026, 4, 5));
			Efetua(mensal, 1, 2);
			EfetuarCalculoUserControl tela = (EfetuarCalculoUserControl)Tela;
			EfetuarCalculoRegistroEditor editor = (EfetuarCalculoRegistroEditor)tela.Editor;

			// Reloads the calculation so the editor holds the copy saved by Efetua, which lists
			// both employees.
			editor.EditaRegistros(new object[] { new CalculoBiz(empresa).Le(mensal.Id) }, true);
			Campo<SelecaoFuncionariosControl>(tela, "selecaoFuncionariosControl").Selecionados = new uint[] { 2 };
			// Deletes only the selected employee's values. Employee 2 must leave both the stored
			// sheets and the calculation's own list.
			editor.ExcluiEmpresaUnica(new RegistroEventArgs(editor.Selecionados, null));

			Calculo restante = new CalculoBiz(empresa).Le(mensal.Id);
			Assert.Equal(new uint[] { 1 }, new FolhaFuncionarioDataService().Le(empresa, restante).GetFuncionarios());
			Assert.Equal(new uint[] { 1 }, restante.GetFuncionarios());
		}

		[Fact]
		public void Efetuar_ExcluiEmVariasEmpresasEMostraAQueNaoTemOCalculo()
		{
			// The second company is created before Define, so only 0001 gets the calculation. The
			// deletion then has an occurrence to report for 0002.
			SegundaEmpresa();
			Calculo mensal = Define(TipoFolha.Mensal, 3, new DateTime(2026, 4, 5));
			Efetua(mensal, 1, 2);
			EfetuarCalculoUserControl tela = (EfetuarCalculoUserControl)Tela;
			tela.Editor.EditaRegistros(new object[] { new CalculoBiz(empresa).Le(mensal.Id) }, true);
			Campo<WKTabControl>(tela, "efetuarCalculoTabControl").SelectedIndex = 1;
			SelecaoFuncionariosControl selecao = Campo<SelecaoFuncionariosControl>(tela, "selecaoFuncionariosControl");
			selecao.HabilitarMultiEmpresa = true;
			// Ticks the control's single check box to turn on multi-company mode, then ticks every
			// company in its list.
			selecao.Controls.OfType<CheckBox>().Single().Checked = true;
			foreach (ListViewItem item in selecao.Controls.OfType<ListView>().Single().Items)
				item.Checked = true;
			// Sem várias empresas a exclusão pediria confirmação numa janela modal.
			Assert.True(selecao.MultiEmpresa);

			tela.Editor.Exclui();

			// After the deletion no sheets remain, and Le returns null.
			Assert.Null(new FolhaFuncionarioDataService().Le(empresa, new CalculoBiz(empresa).Le(mensal.Id)));
			OcorrenciaForm ocorrencias = Application.OpenForms.OfType<OcorrenciaForm>().Single();
			// The first cell of the first occurrence row names 0002, the company without the
			// calculation.
			Assert.Equal("0002", ocorrencias.OcorrenciasGrid.Rows[0].Cells[0].Value);
		}

		[Fact]
		public void Efetuar_NaEmpresaAbertaDepoisValidaOPagamentoPelasPropriedadesDela()
		{
			AbreEmpresaResult filha = SegundaEmpresa();
			// Gives the second company properties with payment type MesCompetencia. Under that
			// rule, a 5 April payment for competence 3/2026 is expected to be refused.
			RadarDados.Grava(filha.Empresa, "propriedadesfolha", new[] { new PropriedadesFolha { TipoPagamento = TipoPagamentoCalculo.MesCompetencia } });
			// Efetuar na 0001 primeiro: a tela passa a usar os serviços da empresa aberta.
			Efetua(Define(TipoFolha.Mensal, 3, new DateTime(2026, 4, 5)), 1);
			Calculo daFilha = Define(TipoFolha.Mensal, 3, new DateTime(2026, 4, 5), filha);

			// Switches the open company while the main form stays on screen.
			RadarInstance.AbreEmpresa(filha.Empresa);

			// The empty action just lets Atende close whatever modal window appears. A non-null
			// result proves the refusal was shown.
			Assert.NotNull(Atende<Form>(form, () => Efetua(daFilha, 1), caixa => { }));
			// Nothing was saved for the second company's calculation.
			Assert.Null(new FolhaFuncionarioDataService().Le(filha, new CalculoBiz(filha).Le(daFilha.Id)));
		}

		// ---- Regras ----

		[Fact]
		public void ExclusaoDaDefinicaoRecusadaComValoresCalculados()
		{
			Calculo mensal = Define(TipoFolha.Mensal, 3, new DateTime(2026, 4, 5));
			Efetua(mensal, 1);

			// Once sheets exist for the definition, the business layer refuses the deletion with
			// WKBizException, and the definition stays.
			Assert.Throws<WKBizException>(() => new CalculoBiz(empresa).Exclui(mensal));
			Assert.Single(Calculos());
		}

		[Fact]
		public void DataDePagamentoNaoMudaComCalculoPosterior()
		{
			Calculo marco = Define(TipoFolha.Mensal, 3, new DateTime(2026, 4, 5));
			// A later calculation (April) now exists, which locks March's payment date.
			Define(TipoFolha.Mensal, 4, new DateTime(2026, 5, 5));
			DefinirCalculoUserControl tela = AbreDefinir();

			tela.Editor.EditaRegistros(new object[] { marco }, true);
			Campo<DataTextBox>(tela, "pagamentoDefinirCalculoTextBox").Data = new DateTime(2026, 4, 6);
			// The refusal shows a modal window; Atende closes it so PerformClick can return.
			Assert.NotNull(Atende<Form>(form, () => tela.AcceptButton.PerformClick(), caixa => { }));

			Assert.Equal(new DateTime(2026, 4, 5), new CalculoBiz(empresa).Le(marco.Id).Pagamento);
			// The stored date keeps its old value, and the validator carries the reason.
			Assert.Contains("não pode ser alterada", Campo<WK.Windows.Forms.Validators.FormValidator>(tela, "formValidatorDefinirCalculo").ErrorMessage);
		}

		[Fact]
		public void MotorCalculaSalarioINSSIRRFeFGTSPelasBases()
		{
			Calculo calculo = Define(TipoFolha.Mensal, 3, new DateTime(2026, 4, 5));
			// Employees are added only to the object in memory. FazCalculo is then called
			// directly, without the Efetuar screen.
			calculo.AdicionaFuncionario(new uint[] { 1, 3 });

			ResultadoCalculo resultado = new GeradorCalculo().FazCalculo(empresa, new ParametrosCalculo(calculo, null, null));

			EventoCalculado[] eventos = resultado.FolhasFuncionario[0].GetEventosCalculados();
			Assert.Equal(3000m, eventos.Single(e => e.IdEvento == 1).ValorCalculado);
			// Events 4, 5 and 6 are checked against the bases computed from employee 1's salary of
			// 3000.
			Assert.Equal(258.82m, eventos.Single(e => e.IdEvento == 4).ValorCalculado);
			Assert.Equal(36.15m, eventos.Single(e => e.IdEvento == 5).ValorCalculado);
			Assert.Equal(240m, eventos.Single(e => e.IdEvento == 6).ValorCalculado);
			// Carlos (categoria 11): INSS e IRRF, sem base de FGTS e PIS, logo sem FGTS.
			FolhaFuncionario carlos = resultado.FolhasFuncionario[1];
			// Three events in order: salary, then INSS, then IRRF.
			Assert.Equal(new[] { 8000m, 908.86m, 1054.06m }, carlos.GetEventosCalculados().Select(e => e.ValorCalculado).ToArray());
			Assert.DoesNotContain(carlos.GetTotalizadores(), t => t.TipoAcumulador == TipoAcumulador.FGTS || t.TipoAcumulador == TipoAcumulador.PIS);
			// Rateio 60/40 da Ana nos centros de custo 1 e 2.
			Assert.Equal(new[] { 1800m, 1200m }, resultado.FolhasFuncionarioCentroCusto.GetFolhas().Where(f => f.IdFuncionario == 1).Select(f => f.GetEventosCalculados().Single(e => e.IdEvento == 1).ValorCalculado).ToArray());
		}

		[Fact]
		public void MotorProporcionalizaAdmissaoEDeixaDeForaQuemEntraDepois()
		{
			// Admission dates are rewritten in the stored employee file before the calculation
			// reads them.
			Funcionario[] funcionarios = RadarDados.Le<Funcionario>(empresa.Empresa, "funcionarios").ToArray();
			// Admitted on 16 March, the first employee is paid 16 days. The assertions below fit a
			// 30-day month: 3000 / 30 × 16 = 1600.
			funcionarios[0].DataAdmissao = new DateTime(2026, 3, 16);
			// Admitted on 1 April, after the March competence, so this employee gets no sheet and
			// an occurrence instead.
			funcionarios[1].DataAdmissao = new DateTime(2026, 4, 1);
			RadarDados.Grava(empresa.Empresa, "funcionarios", funcionarios);
			Calculo calculo = Define(TipoFolha.Mensal, 3, new DateTime(2026, 4, 5));
			calculo.AdicionaFuncionario(new uint[] { 1, 2 });

			ResultadoCalculo resultado = new GeradorCalculo().FazCalculo(empresa, new ParametrosCalculo(calculo, null, null));

			EventoCalculado salario = resultado.FolhasFuncionario[0].GetEventosCalculados().Single(e => e.IdEvento == 1);
			Assert.Equal(16m, salario.Referencia);
			Assert.Equal(1600m, salario.ValorCalculado);
			Assert.Equal(1, resultado.FolhasFuncionario.Count);
			Assert.Contains("admitido depois", resultado.Ocorrencias[0].Message);
		}

		[Fact]
		public void PrimeiraParcelaDo13EMetadeDosAvosSemDescontos()
		{
			Calculo calculo = Define(TipoFolha.F13Parcial1Decimo, 11, new DateTime(2026, 11, 30));
			calculo.AdicionaFuncionario(new uint[] { 2 });

			ResultadoCalculo resultado = new GeradorCalculo().FazCalculo(empresa, new ParametrosCalculo(calculo, null, null));

			EventoCalculado[] eventos = resultado.FolhasFuncionario[0].GetEventosCalculados();
			// The first 13th-salary instalment yields only events 7 and 6, in that order, with no
			// deductions.
			Assert.Equal(new uint[] { 7, 6 }, eventos.Select(e => e.IdEvento).ToArray());
			// 2200 / 12 × 11 / 2 = 1008.333…, compared at 2 decimals, so both sides round to
			// 1008.33.
			Assert.Equal(2200m / 12 * 11 / 2, eventos[0].ValorCalculado, 2);
		}

		/// <summary>Uma segunda empresa, cópia da 0001 (funcionários, eventos, filial).</summary>
		private AbreEmpresaResult SegundaEmpresa()
		{
			// The copy gets 0001's employees, events and branch. Its calculation files are then
			// deleted, so 0002 starts with none.
			Copia(Path.Combine(pasta, "0001"), Path.Combine(pasta, "0002"));
			foreach (string calculos in Directory.GetFiles(Path.Combine(pasta, "0002"), "*calculos.xml"))
				File.Delete(calculos);
			// Adds 0002 to the company list and rewrites empresas.xml with XmlSerializer.
			List<DadosEmpresa> empresas = RadarDados.LeEmpresas().ToList();
			empresas.Add(new DadosEmpresa { Codigo = "0002", Nome = "Filha", Filiais = new ushort[] { 1 } });
			using (StreamWriter w = new StreamWriter(Path.Combine(pasta, "empresas.xml")))
				new XmlSerializer(typeof(List<DadosEmpresa>)).Serialize(w, empresas);
			return new AbreEmpresaResult("0002", 1, 1, false);
		}

		[Fact]
		public void DefinicaoEmVariasEmpresasGravaUmaCopiaEmCada()
		{
			AbreEmpresaResult filha = SegundaEmpresa();
			DefinirCalculoRegistroEditor editor = new DefinirCalculoRegistroEditor();
			// OnInclusao puts a new record into Selecionados[0].Editado, which the test fills in
			// without any screen.
			editor.OnInclusao();
			Calculo novo = (Calculo)editor.Selecionados[0].Editado;
			novo.TipoFolha = TipoFolha.Mensal;
			novo.Competencia = new Competencia(3, 2026);
			novo.Sequencia = 1;
			OcorrenciaCollection ocorrencias = new OcorrenciaCollection();

			// The Tag carries both companies and a collection for the occurrences of the
			// multi-company save.
			editor.Grava(new DefinirCalculoRegistroEditor.Tag(new[] { empresa, filha }, ocorrencias));

			Assert.Equal(0, ocorrencias.Count);
			// Both copies get the same code, built from competence 3/2026 and sequence 1.
			Assert.Equal("2026-030001", Calculos().Single().Codigo.ToString());
			Assert.Equal("2026-030001", new CalculoBiz(filha).Busca(new CalculoFiltro()).Single().Codigo.ToString());
		}

		[Fact]
		public void CalculoColetivoCalculaEGravaCadaEmpresa()
		{
			AbreEmpresaResult filha = SegundaEmpresa();
			Calculo mensal = Define(TipoFolha.Mensal, 3, new DateTime(2026, 4, 5));
			// The second company gets its own calculation for the same competence, because Define
			// writes only to 0001.
			Calculo naFilha = new Calculo { TipoFolha = TipoFolha.Mensal, Competencia = new Competencia(3, 2026), Sequencia = 1 };
			new CalculoBiz(filha).Grava(ref naFilha);

			ResultadoCalculo[] resultados = new GeradorCalculo().FazCalculoColetivo(new[] { empresa, filha }, new ParametrosCalculo(mensal, null, null), true, false);

			Assert.Equal(2, resultados.Length);
			// All three employees of the copied company were calculated.
			Assert.Equal(new uint[] { 1, 2, 3 }, new FolhaFuncionarioDataService().Le(filha, new CalculoBiz(filha).Le(naFilha.Id)).GetFuncionarios());
			Assert.Equal(TipoSituacaoCalculo.Finalizado, new CalculoBiz(empresa).Le(mensal.Id).TipoSituacaoCalculo);
		}

		[Fact]
		public void RecalculoMantemAsFolhasDosOutrosEAsRetiradasSaem()
		{
			Calculo mensal = Define(TipoFolha.Mensal, 3, new DateTime(2026, 4, 5));
			Efetua(mensal, 1, 2);
			Calculo calculo = new CalculoBiz(empresa).Le(mensal.Id);
			// The recalculation covers only employee 3.
			calculo.LimpaFuncionarios();
			calculo.AdicionaFuncionario(new uint[] { 3 });
			ResultadoCalculo resultado = new GeradorCalculo().FazCalculo(empresa, new ParametrosCalculo(calculo, null, null));
			FolhaFuncionarioCollection folhas = resultado.FolhasFuncionario, cc = resultado.FolhasFuncionarioCentroCusto;

			// The last argument removes employee 2's sheet. Employee 1's existing sheet stays, and
			// employee 3's is added.
			new FolhaFuncionarioBiz(empresa).Grava(ref calculo, ref folhas, ref cc, new uint[] { 2 });

			Assert.Equal(new uint[] { 1, 3 }, new FolhaFuncionarioDataService().Le(empresa, calculo).GetFuncionarios().OrderBy(i => i).ToArray());
		}
	}
}
