// Programa 3 (Cálculo de Provisões): os trabalhos pelo MainForm e pelo ProvisoesRegistroEditor, sobre uma cópia
// do armazém de exemplo com cálculos da folha; depois as regras do cálculo das provisões e os casos de borda.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using FPCalcProv;
using WK.Radar;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Data;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Windows;
using WK.Radar.Windows;
using WK.Windows.Forms;
using Xunit;
using static Radar.Tests.Armazem;

namespace Radar.Tests
{
	/// <summary>
	/// Integration tests for the provisions program run against a fresh copy of the sample data
	/// folder for each test, pointed to by the RADAR_DADOS environment variable. The first group
	/// drives the real MainForm: Abre creates it the way the application does and opens company
	/// 0001, and the small helpers pick tree nodes, grid rows and buttons by their field names.
	/// Everything then ends in ProvisaoBiz, which the tests query to check what was written. The
	/// later groups call ProvisaoBiz.FazCalculo and CalculoProvisao directly, with no window, to
	/// check the arithmetic and the status rules. The Radar collection keeps these tests from
	/// running in parallel, because RadarInstance and the environment variable are process-wide.
	/// </summary>
	[Collection("Radar")]
	public class Programa3Tests : IDisposable
	{
		/// <summary>
		/// Temporary folder holding this test's copy of the data, deleted again in Dispose.
		/// </summary>
		private readonly string pasta;
		/// <summary>
		/// Handle for company 0001 that is used while no company is open through RadarInstance, for
		/// example when writing payroll calculations before Abre runs.
		/// </summary>
		private readonly AbreEmpresaResult empresa = new AbreEmpresaResult("0001", 1, 1, false);
		/// <summary>
		/// Set only by Abre, so Dispose unhooks events only for tests that opened the window.
		/// </summary>
		private MainForm form;

		public Programa3Tests()
		{
			// A new GUID in the name gives each test its own folder, so files written by one test
			// never reach another.
			pasta = Path.Combine(Path.GetTempPath(), "radar-p3-" + Guid.NewGuid().ToString("N"));
			Copia(Path.Combine(PastaTestes(), "..", "stubs", "dados"), pasta);
			Environment.SetEnvironmentVariable("RADAR_DADOS", pasta);
		}

		public void Dispose()
		{
			// A janela assina eventos estáticos da instância; sem tirá-la, os próximos testes a chamariam.
			if (form != null)
			{
				// CreateDelegate builds a delegate on the same form instance and handler method,
				// and delegates with the same target and method compare equal, so `-=` removes the
				// subscription the form made.
				RadarInstance.InicializouEmpresa -= (EmpresaEventHandler)Delegate.CreateDelegate(typeof(EmpresaEventHandler), form, "OnInicializouEmpresa");
				RadarInstance.FechouEmpresa -= (EmpresaEventHandler)Delegate.CreateDelegate(typeof(EmpresaEventHandler), form, "OnFechouEmpresa");
			}
			// Closing the company here leaves the next test starting with no company open.
			RadarInstance.FechaEmpresa();
			// ToArray takes a snapshot first, because disposing a form removes it from
			// Application.OpenForms while the loop runs.
			foreach (Form aberto in Application.OpenForms.Cast<Form>().ToArray())
				aberto.Dispose();
			// Deleting recursively removes the data copy together with everything the test wrote
			// into it.
			Directory.Delete(pasta, true);
		}

		/// <summary>Um cálculo da folha gravado (como o programa 2 o deixa) com os funcionários dados.</summary>
		private Calculo Folha(TipoFolha tipo, int mes, int ano, params uint[] funcionarios)
		{
			// The new Calculo has no Id until Grava assigns it through the ref argument, which is
			// why the written instance is returned.
			Calculo calculo = new Calculo { TipoFolha = tipo, Competencia = new Competencia(mes, ano) };
			calculo.AdicionaFuncionario(funcionarios);
			new CalculoDataService().Grava(empresa, ref calculo);
			return calculo;
		}

		/// <summary>Abre o programa como o EntryPoint e depois a empresa, como Arquivo › Abrir Empresa.</summary>
		private MainForm Abre()
		{
			RadarWinApp app = new RadarWinApp();
			app.Titulo = app.Nome = "Cálculo de Provisões";
			RadarInstance.Modulo = Modulo.CalculoProvisoes;
			// The form is stored in the field so that Dispose can find it and remove its static
			// event handlers.
			form = (MainForm)app.CriaMainForm(typeof(MainForm));
			form.Show();
			// DoEvents lets the form handle its Load and Show messages before the company is
			// opened.
			Application.DoEvents();
			// Opening the company raises InicializouEmpresa, and the form's handler is what fills
			// the tree and grid that the tests read.
			RadarInstance.AbreEmpresa("0001");
			Application.DoEvents();
			return form;
		}

		private CompetenciaTreeView Arvore
		{
			get { return Campo<CompetenciaTreeView>(form, "competenciaTreeView"); }
		}

		private CalculoGrid Grade
		{
			get { return Campo<CalculoGrid>(form, "calculosGrid"); }
		}

		private CalculoProvisao[] Linhas()
		{
			// GetDataSourceFromRow is called with row numbers 1 through Rows.Count, so each grid
			// row maps to the CalculoProvisao bound to it, in display order.
			return Enumerable.Range(1, Grade.GridControl.Rows.Count).Select(l => (CalculoProvisao)Grade.GridControl.GetDataSourceFromRow(l)).ToArray();
		}

		private void Escolhe(TreeNode no)
		{
			Arvore.SelectedNode = no;
			// Changing SelectedNode raises the tree's selection event, and DoEvents lets the grid
			// refilter before the test reads it.
			Application.DoEvents();
		}

		private TreeNode NoDoMes(int mes, int ano)
		{
			// The root node holds one node per year tagged with an int, and each year holds month
			// nodes tagged with a Competencia, so the lookup goes down two levels; First throws
			// when the month is not in the tree.
			return Arvore.Nodes[0].Nodes.Cast<TreeNode>().First(n => (int)n.Tag == ano).Nodes.Cast<TreeNode>().First(n => n.Tag.Equals(new Competencia(mes, ano)));
		}

		/// <summary>Escolhe na árvore o mês e na grade a linha do cálculo (a seleção vai ao editor).</summary>
		private void Seleciona(int mes, int ano)
		{
			Escolhe(NoDoMes(mes, ano));
			// Clearing first makes selecting row 0 a real change of selection, so the editor is
			// loaded again even if the row was already selected.
			Grade.GridControl.ClearSelection();
			Grade.GridControl.Rows[0].Selected = true;
			Application.DoEvents();
		}

		private void Calcula(params uint[] funcionarios)
		{
			// Only the employees set here are calculated, which can be fewer than the payroll
			// calculation holds.
			Campo<SelecaoFuncionariosControl>(form, "selecaoFuncionariosControl").Selecionados = funcionarios;
			Campo<Button>(form, "calcularButton").PerformClick();
			Application.DoEvents();
		}

		private ProvisaoBiz Biz
		{
			// Rule tests never open a company, so they fall back to the test's own company handle.
			get { return new ProvisaoBiz(RadarInstance.EmpresaAtual ?? empresa); }
		}

		// ---- Trabalhos ----

		[Fact]
		public void A_AbrirEmpresa_MontaArvoreECriaOsCalculosDeProvisaoDasFolhasIntegradas()
		{
			// Only the Integrada payroll of the month should produce a provisions calculation; the
			// Mensal one written next is there to show that other payroll types are skipped.
			Calculo marco = Folha(TipoFolha.Integrada, 3, 2026, 1, 2);
			Folha(TipoFolha.Mensal, 3, 2026, 1);
			Abre();

			CalculoProvisao[] criados = Biz.BuscaCalculos(new CalculoProvisaoFiltro());
			// One provisions calculation exists even though two payrolls share the competence, and
			// it points to the Integrada payroll's Id.
			Assert.Single(criados);
			Assert.Equal(marco.Id, criados[0].IdCalculo);
			Assert.Equal(SituacaoCalculoProvisao.NaoCalculado, criados[0].Situacao);
			Assert.Equal("Competências", Arvore.Nodes[0].Text);
			Assert.True(Arvore.Nodes[0].IsExpanded);
			Assert.NotNull(NoDoMes(3, 2026));
		}

		[Fact]
		public void B_ArvoreFiltraAGradePorRaizAnoEMes()
		{
			Folha(TipoFolha.Integrada, 11, 2025, 1);
			Folha(TipoFolha.Integrada, 2, 2026, 1);
			Folha(TipoFolha.Integrada, 3, 2026, 1);
			Abre();

			Escolhe(NoDoMes(2, 2026));
			// Selecting a month node keeps only that competence in the grid.
			Assert.Equal(new[] { new Competencia(2, 2026) }, Linhas().Select(c => c.Competencia));
			Escolhe(NoDoMes(2, 2026).Parent);
			// Selecting the year node shows both months of that year and leaves out the month from
			// the previous year.
			Assert.Equal(new[] { new Competencia(2, 2026), new Competencia(3, 2026) }, Linhas().Select(c => c.Competencia));
			Escolhe(Arvore.Nodes[0]);
			// Selecting the root removes the filter, so all three calculations are listed.
			Assert.Equal(3, Linhas().Length);
			// Row 1 is the second month listed, and the period column runs from the month's first
			// day to its last.
			Assert.Equal("01/02/2026 até 28/02/2026", Grade.GridControl.Rows[1].Cells[2].Value);
		}

		[Fact]
		public void C_LinhaDaGradeMostraOCalculoOsTotaisEOsFuncionarios()
		{
			Calculo calculo = Folha(TipoFolha.Integrada, 3, 2026, 1, 2);
			Abre();
			CalculoProvisao calculoProvisao = Biz.LeCalculo(calculo.Id);
			// The provisions calculation is marked as covering both employees before it is
			// written, so the employee list on the form has something to show.
			calculoProvisao.AdicionaFuncionario(new uint[] { 1, 2 });
			Biz.GravaCalculo(ref calculoProvisao);
			ProvisaoCollection provisoes = new ProvisaoCollection();
			foreach (uint id in new uint[] { 1, 2 })
			{
				ProvisaoFuncionario p = new ProvisaoFuncionario { IdCalculo = calculo.Id, IdFuncionario = id, Competencia = calculo.Competencia };
				// Employee 1 gets 100 and employee 2 gets 200, so the form's total for this
				// provision type should read 300.
				p[TipoProvisao.Suplementar].ValoresMesAtual.ValorProvisao.Vlr = 100m * id;
				// Each of the two employees carries 10 of one third as previous balance, and the
				// assertion below expects these to add up to 20 in the current-balance box.
				p[TipoProvisao.Ferias].ValoresSaldoAnterior.UmTercoProvisao.Vlr = 10m;
				provisoes.Add(p);
			}
			Biz.Grava(ref provisoes);

			Seleciona(3, 2026);

			// Selecting the grid row pushes the calculation into the editor, so every field below
			// reflects the record written above.
			Assert.Equal(calculoProvisao.Codigo, Campo<MascaraTextBox>(form, "codigoTextBox").Text);
			Assert.Equal("03/2026", Campo<CompetenciaTextBox>(form, "competenciaTextBox").Text);
			Assert.Equal("01/03/2026", Campo<DataTextBox>(form, "inicioPeriodoTextBox").Text);
			Assert.True(Campo<Button>(form, "calcularButton").Enabled);
			TotalizadorProvisaoUserControl decimoTerceiro = Campo<TotalizadorProvisaoUserControl>(form, "totalizadorProvisao13UserControl");
			Assert.Equal(300m, decimoTerceiro.Provisao.ValoresMesAtual.ValorProvisao.Vlr);
			// The same 300 total shows in the text box formatted with a comma as decimal separator
			// and two places.
			Assert.Equal("300,00", Campo<WKValorTextBox>(decimoTerceiro, "provisaoMesAtualTextBox").Text);
			TotalizadorProvisaoUserControl ferias = Campo<TotalizadorProvisaoUserControl>(form, "totalizadorProvisaoFeriasUserControl");
			Assert.Equal("20,00", Campo<WKValorTextBox>(ferias, "umTercoSaldoAtualTextBox").Text);
			Assert.Equal(new uint[] { 1, 2 }, Campo<SelecaoFuncionariosControl>(form, "selecaoFuncionariosControl").Selecionados);
		}

		[Fact]
		public void D_Calcular_GravaAsProvisoesDosFuncionariosEscolhidosEMostraODetalhe()
		{
			Calculo calculo = Folha(TipoFolha.Integrada, 3, 2026, 1, 2, 3);
			Abre();
			Seleciona(3, 2026);

			// Only employees 1 and 3 are calculated out of the payroll's three, so employee 2 must
			// have no provisions and the status must be partial.
			Calcula(1, 3);

			ProvisaoFuncionario ana = Biz.Le(calculo.Id, 1);
			// 250 is one twelfth of a 3000 salary, and 83.33 below is one third of it, rounded.
			Assert.Equal(250m, ana[TipoProvisao.Suplementar].ValoresMesAtual.ValorProvisao.Vlr);
			Assert.Equal(83.33m, ana[TipoProvisao.Ferias].ValoresMesAtual.UmTercoProvisao.Vlr);
			// Carlos (categoria 11) sem FGTS.
			Assert.Equal(0m, Biz.Le(calculo.Id, 3)[TipoProvisao.Ferias].ValoresMesAtual.ProvisaoFGTS.Vlr);
			Assert.Null(Biz.Le(calculo.Id, 2));
			CalculoProvisao gravado = Biz.LeCalculo(calculo.Id);
			Assert.Equal(new uint[] { 1, 3 }, gravado.GetFuncionarios());
			// Two of three payroll employees calculated gives CalculadoParcialmente, which the
			// label shows in readable form.
			Assert.Equal(SituacaoCalculoProvisao.CalculadoParcialmente, gravado.Situacao);
			Assert.Equal("Calculado Parcialmente", Campo<Label>(form, "situacaoLabel").Text);
			// After calculating, the form opens exactly one detail window; Single fails if none or
			// more than one is open.
			VisualizaProvisaoForm detalhe = Application.OpenForms.OfType<VisualizaProvisaoForm>().Single();
			Assert.Equal(4, detalhe.Grade.Rows.Count);
		}

		[Fact]
		public void E_CliqueDuploNaLinhaAbreODetalheDaquelaLinha()
		{
			Folha(TipoFolha.Integrada, 2, 2026, 1);
			Folha(TipoFolha.Integrada, 3, 2026, 1);
			Abre();
			// Selecting the root lists both months, so row index 1 is the second calculation.
			Escolhe(Arvore.Nodes[0]);

			// OnCellDoubleClick is protected, so it is reached through reflection; the arguments
			// are column 0 and row index 1.
			Grade.GridControl.GetType().GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
				.Invoke(Grade.GridControl, new object[] { new DataGridViewCellEventArgs(0, 1) });

			VisualizaProvisaoForm detalhe = Application.OpenForms.OfType<VisualizaProvisaoForm>().Single();
			// The detail window opened for the clicked row names that row's competence in its
			// title.
			Assert.Contains("03/2026", detalhe.Text);
		}

		[Fact]
		public void G_ConfigurarListaOcultaUmaColuna()
		{
			Folha(TipoFolha.Integrada, 3, 2026, 1);
			Abre();
			Escolhe(Arvore.Nodes[0]);
			MenuItem configurar = Campo<MenuItem>(form, "exibirConfigurarListaMenuItem");

			// PerformSelect raises the menu's Select event, which fills its submenu with one item
			// per grid column before an item can be clicked.
			configurar.PerformSelect();
			// Clicking the Período item hides that column, so the three remaining headers are
			// checked in order.
			configurar.MenuItems.Cast<MenuItem>().Single(m => m.Text == "Período").PerformClick();

			Assert.Equal(new[] { "Código", "Competência", "Situação" }, Grade.GridControl.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
		}

		[Fact]
		public void H_FecharEmpresaEsvaziaAGradeAArvoreEOCalculoMostrado()
		{
			Folha(TipoFolha.Integrada, 3, 2026, 1);
			Abre();
			Seleciona(3, 2026);
			// One row is listed before closing, so the empty assertions that follow prove the
			// close handler cleared them.
			Assert.Equal(1, Grade.GridControl.Rows.Count);

			Campo<MenuItem>(form, "arquivoFecharEmpresaMenuItem").PerformClick();
			Application.DoEvents();

			// After FechouEmpresa the grid, the tree, the editor fields, the status bar and the
			// employee list are all empty, and Calcular is disabled.
			Assert.Empty(Grade.GridControl.Rows);
			Assert.Empty(Arvore.Nodes);
			Assert.Equal("", Campo<MascaraTextBox>(form, "codigoTextBox").Text);
			Assert.Equal("", Campo<Label>(form, "statusLabel").Text);
			Assert.Empty(Campo<SelecaoFuncionariosControl>(form, "selecaoFuncionariosControl").Controls.OfType<ListView>().Single().Items);
			Assert.False(Campo<Button>(form, "calcularButton").Enabled);
		}

		[Fact]
		public void I_LimparVoltaAInclusaoEListaTodosOsCalculos()
		{
			Folha(TipoFolha.Integrada, 2, 2026, 1);
			Folha(TipoFolha.Integrada, 3, 2026, 1);
			Abre();
			Seleciona(3, 2026);

			Campo<MenuItem>(form, "editarLimparMenuItem").PerformClick();
			Application.DoEvents();

			// Limpar puts the editor back into inclusion mode and lists both months again instead
			// of only the month selected before.
			Assert.True(form.Editor.EmInclusao);
			Assert.Equal(2, Linhas().Length);
			Assert.Equal("", Campo<MascaraTextBox>(form, "codigoTextBox").Text);
			Assert.False(Campo<Button>(form, "calcularButton").Enabled);
		}

		// ---- Regras do cálculo ----

		[Fact]
		public void FazCalculo_UmDozeAvosDoSalarioUmTercoNasFeriasEEncargos()
		{
			Calculo calculo = Folha(TipoFolha.Integrada, 3, 2026, 2);
			CalculoProvisao cp = new CalculoProvisao { IdCalculo = calculo.Id, Competencia = calculo.Competencia };
			cp.AdicionaFuncionario(new uint[] { 2 });
			ProvisaoCollection provisoes, centros;

			// Passing null as the second argument runs the calculation without a progress
			// callback.
			new ProvisaoBiz(empresa).FazCalculo(new ParametrosCalculoProvisao(cp, null), out provisoes, out centros);

			ValoresProvisao ferias = provisoes[0][TipoProvisao.Ferias].ValoresMesAtual;
			// Worked numbers for a 2200 salary: 2200 / 12 = 183.33, one third is 61.11, and their
			// sum is 244.44, on which the 20% and 8% charges below are taken.
			Assert.Equal(183.33m, ferias.ValorProvisao.Vlr);                   // 2200 / 12
			Assert.Equal(61.11m, ferias.UmTercoProvisao.Vlr);
			// 244.44 × 0.20 = 48.888, rounded to 48.89.
			Assert.Equal(48.89m, ferias.ProvisaoINSS.Vlr);                      // 20% de 244,44
			// 244.44 × 0.08 = 19.555, rounded to 19.56.
			Assert.Equal(19.56m, ferias.ProvisaoFGTS.Vlr);                      // 8%
			// Only vacation pay carries the extra third, so it is zero for Suplementar.
			Assert.Equal(0m, provisoes[0][TipoProvisao.Suplementar].ValoresMesAtual.UmTercoProvisao.Vlr);
			// For Suplementar the 8% is taken on 183.33 alone: 183.33 × 0.08 = 14.666, rounded to
			// 14.67.
			Assert.Equal(14.67m, provisoes[0][TipoProvisao.Suplementar].ValoresMesAtual.ProvisaoFGTS.Vlr);
		}

		[Fact]
		public void FazCalculo_SaldoAnteriorEOSaldoAtualDoMesAnterior()
		{
			Calculo fevereiro = Folha(TipoFolha.Integrada, 2, 2026, 2);
			Calculo marco = Folha(TipoFolha.Integrada, 3, 2026, 2);
			ProvisaoBiz biz = new ProvisaoBiz(empresa);
			foreach (Calculo c in new[] { fevereiro, marco })
			{
				// GravaCalculoProvisao creates the provisions record for each payroll, and the
				// loop handles the earlier month first so that March can read February's saved
				// balances.
				new CalculoBiz(empresa).GravaCalculoProvisao(c);
				CalculoProvisao cp = biz.LeCalculo(c.Id);
				cp.AdicionaFuncionario(new uint[] { 2 });
				ProvisaoCollection provisoes, centros;
				biz.FazCalculo(new ParametrosCalculoProvisao(cp, null), out provisoes, out centros);
				biz.Grava(ref provisoes);
			}

			Provisao decimo = biz.Le(marco.Id, 2)[TipoProvisao.Suplementar];
			// March's previous balance equals February's current balance, 183.33.
			Assert.Equal(183.33m, decimo.ValoresSaldoAnterior.ValorProvisao.Vlr);
			// The current balance adds this month to the previous balance: 183.33 + 183.33 =
			// 366.66.
			Assert.Equal(366.66m, decimo.ValoresSaldoAtual.ValorProvisao.Vlr);
		}

		[Fact]
		public void FazCalculo_ManterValoresAlteradosGuardaOsAjustes()
		{
			Calculo calculo = Folha(TipoFolha.Integrada, 3, 2026, 2);
			ProvisaoBiz biz = new ProvisaoBiz(empresa);
			ProvisaoFuncionario alterada = new ProvisaoFuncionario { IdCalculo = calculo.Id, IdFuncionario = 2, Competencia = calculo.Competencia };
			// A manual adjustment of 50 is saved before calculating, so the two runs below can
			// show whether it survives.
			alterada[TipoProvisao.Ferias].ValoresAjuste.ValorProvisao.Vlr = 50m;
			ProvisaoCollection gravadas = new ProvisaoCollection(new[] { alterada });
			biz.Grava(ref gravadas);
			CalculoProvisao cp = new CalculoProvisao { IdCalculo = calculo.Id, Competencia = calculo.Competencia };
			cp.AdicionaFuncionario(new uint[] { 2 });
			ProvisaoCollection mantidas, refeitas, centros;

			// The same employee is calculated twice from the same saved adjustment, once keeping
			// changed values and once not.
			ParametrosCalculoProvisao manter = new ParametrosCalculoProvisao(cp, null) { ManterValoresAlterados = true };
			biz.FazCalculo(manter, out mantidas, out centros);
			biz.FazCalculo(new ParametrosCalculoProvisao(cp, null), out refeitas, out centros);

			Assert.Equal(50m, mantidas[0][TipoProvisao.Ferias].ValoresAjuste.ValorProvisao.Vlr);
			// Without ManterValoresAlterados the recalculation resets the adjustment to zero.
			Assert.Equal(0m, refeitas[0][TipoProvisao.Ferias].ValoresAjuste.ValorProvisao.Vlr);
		}

		[Fact]
		public void FazCalculo_PulaDemitidoAntesDaCompetenciaERateiaPorCentroDeCusto()
		{
			Calculo calculo = Folha(TipoFolha.Integrada, 3, 2026, 1, 9);
			var funcionarios = new WK.Radar.Data.FuncionarioDataService();
			// Employee 9 is dismissed in the month before the competence and is written to the
			// company data so the calculation can find the dismissal date.
			WK.Radar.Objetos.Funcionario demitido = new WK.Radar.Objetos.Funcionario { Id = 9, Codigo = 9, Nome = "Demitido", DataAdmissao = new DateTime(2020, 1, 1), DataDemissao = new DateTime(2026, 2, 10), Salario = 1200m, IdFilial = 1 };
			funcionarios.Grava(empresa, ref demitido);
			CalculoProvisao cp = new CalculoProvisao { IdCalculo = calculo.Id, Competencia = calculo.Competencia };
			cp.AdicionaFuncionario(new uint[] { 1, 9 });
			ProvisaoCollection provisoes, centros;

			new ProvisaoBiz(empresa).FazCalculo(new ParametrosCalculoProvisao(cp, null), out provisoes, out centros);

			// The dismissed employee is left out, so only employee 1 gets provisions.
			Assert.Equal(new uint[] { 1 }, provisoes.GetProvisoes().Select(p => p.IdFuncionario));
			// Employee 1's 250 of Suplementar is split across cost centers as 150 and 100, which
			// add back to 250.
			Assert.Equal(new decimal[] { 150m, 100m }, centros.GetProvisoes().Select(p => p[TipoProvisao.Suplementar].ValoresMesAtual.ValorProvisao.Vlr));
		}

		[Fact]
		public void FazCalculo_AvisaOAndamentoETermina()
		{
			Calculo calculo = Folha(TipoFolha.Integrada, 3, 2026, 1, 2);
			CalculoProvisao cp = new CalculoProvisao { IdCalculo = calculo.Id, Competencia = calculo.Competencia };
			cp.AdicionaFuncionario(new uint[] { 1, 2 });
			var eventos = new System.Collections.Generic.List<WK.Remoting.RemoteEventArgs>();
			ProvisaoCollection provisoes, centros;

			// The callback records every progress event raised during the calculation.
			new ProvisaoBiz(empresa).FazCalculo(new ParametrosCalculoProvisao(cp, (s, e) => eventos.Add(e)), out provisoes, out centros);

			// Two employees produce three events: the second names the second employee, and the
			// last is marked as finished.
			Assert.Equal(3, eventos.Count);
			Assert.Contains("Bruno Lima", eventos[1].Mensagem);
			Assert.True(eventos.Last().Terminou);
		}

		[Fact]
		public void VerificaSituacao_PelosFuncionariosDaFolha()
		{
			// A bare Calculo with two employees stands for the payroll that the status is measured
			// against.
			Calculo calculo = new Calculo();
			calculo.AdicionaFuncionario(new uint[] { 1, 2 });
			CalculoProvisao cp = new CalculoProvisao();

			cp.VerificaSituacao(calculo);
			// With no employees calculated the status is NaoCalculado; one of two gives
			// CalculadoParcialmente, and both give Calculado.
			Assert.Equal(SituacaoCalculoProvisao.NaoCalculado, cp.Situacao);
			cp.AdicionaFuncionario(new uint[] { 1 });
			cp.VerificaSituacao(calculo);
			Assert.Equal(SituacaoCalculoProvisao.CalculadoParcialmente, cp.Situacao);
			cp.AdicionaFuncionario(new uint[] { 2 });
			cp.VerificaSituacao(calculo);
			Assert.Equal(SituacaoCalculoProvisao.Calculado, cp.Situacao);
		}

		// ---- Casos de borda: cálculo da folha excluído, terço de férias, troca de empresa ----

		[Fact]
		public void Calcular_CalculoDaFolhaExcluido_OErroChegaAoUsuario()
		{
			Calculo calculo = Folha(TipoFolha.Integrada, 3, 2026, 1);
			Abre();
			Seleciona(3, 2026);
			// The payroll calculation is deleted after the editor has loaded it, so Calcular works
			// on a record that no longer exists.
			new CalculoDataService().Exclui(empresa, calculo.Id);

			// ThrowsAny accepts the base Exception type or any type derived from it, and ToString
			// includes inner exceptions in the text searched below.
			Exception erro = Assert.ThrowsAny<Exception>(() => Calcula(1));

			Assert.Contains("não existe mais", erro.ToString());
			// No progress window may stay open after the failure.
			Assert.Empty(Application.OpenForms.OfType<ProgressBarForm>());
		}

		[Fact]
		public void TotalFerias_HabilitaOUmTerco()
		{
			TotalizadorProvisaoUserControl totalizador = new TotalizadorProvisaoUserControl();

			totalizador.Provisao = new Provisao(TipoProvisao.Ferias);
			// The one-third box is enabled for vacation provisions and disabled for Suplementar,
			// which has no extra third.
			Assert.True(Campo<WKValorTextBox>(totalizador, "umTercoMesAtualTextBox").Enabled);
			totalizador.Provisao = new Provisao(TipoProvisao.Suplementar);
			Assert.False(Campo<WKValorTextBox>(totalizador, "umTercoMesAtualTextBox").Enabled);
		}

		[Fact]
		public void Editor_DepoisDeTrocarDeEmpresa_UsaAEmpresaAberta()
		{
			// The editor is created while no company is open, so these assertions show that it
			// follows whichever company is current.
			ProvisoesRegistroEditor editor = new ProvisoesRegistroEditor();
			RadarInstance.AbreEmpresa("0001");
			AbreEmpresaResult primeira = RadarInstance.EmpresaAtual;
			// The business objects hold the very instance RadarInstance reports, checked with Same
			// rather than Equal.
			Assert.Same(primeira, editor.BizProvisao.Empresa);

			RadarInstance.FechaEmpresa();
			RadarInstance.AbreEmpresa("0001");

			Assert.Same(RadarInstance.EmpresaAtual, editor.BizProvisao.Empresa);
			Assert.Same(RadarInstance.EmpresaAtual, editor.BizCalculo.Empresa);
			// After the same company is closed and reopened, the employee business object no
			// longer holds the first handle either.
			Assert.NotSame(primeira, editor.BizFuncionario.Empresa);
		}
	}
}
