// Programa 4 (Férias): as telas de férias individuais e coletivas no MainForm, a grade dos cálculos e a importação,
// sobre uma cópia do armazém de exemplo; depois as regras em que se apoiam.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using FPFerias;
using FPFerias.Controls;
using WK.Radar;
using WK.Radar.Data;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Data;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Windows;
using WK.Radar.Folha.Windows.Processos;
using WK.Radar.Objetos;
using WK.Radar.Relatorio;
using WK.Radar.Relatorio.Leiaute;
using WK.Radar.Windows;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using Xunit;
using static Radar.Tests.Armazem;

namespace Radar.Tests
{
	/// <summary>
	/// Integration tests for the vacation program use a fresh copy of the sample data for each
	/// test, with company 0001 opened in the constructor. The UI tests create the MainForm, reach
	/// its current screen through the controleAtual field and act on its controls by field name;
	/// Chama calls private handlers directly through reflection. Results are checked in the saved
	/// records: vacation periods read through RadarDados, and calculated event values read from the
	/// payroll the calculation produced. The last tests call FeriasBiz, the Ferias objects and the
	/// smaller forms directly. The Radar collection keeps the tests from running in parallel,
	/// because RadarInstance and RADAR_DADOS are process-wide.
	/// </summary>
	[Collection("Radar")]
	public class Programa4Tests : IDisposable
	{
		/// <summary>
		/// Employee ids in the sample data; the worked numbers below imply a salary of 3000 for
		/// employee 1 and 2200 for employee 2.
		/// </summary>
		private const uint Ana = 1;
		private const uint Bruno = 2;
		private readonly string pasta;
		/// <summary>
		/// Not readonly, because the test that switches to company 0002 stores the new handle here.
		/// </summary>
		private AbreEmpresaResult empresa;
		private MainForm form;

		public Programa4Tests()
		{
			pasta = Path.Combine(Path.GetTempPath(), "radar-p4-" + Guid.NewGuid().ToString("N"));
			Copia(Path.Combine(PastaTestes(), "..", "stubs", "dados"), pasta);
			Environment.SetEnvironmentVariable("RADAR_DADOS", pasta);
			// The company is opened before every test, unlike the provisions tests, so even tests
			// that never call Abre have a current company.
			empresa = RadarInstance.AbreEmpresa("0001");
		}

		public void Dispose()
		{
			// Forms are disposed before the company is closed.
			foreach (Form aberto in Application.OpenForms.Cast<Form>().ToArray())
				aberto.Dispose();
			RadarInstance.FechaEmpresa();
			Directory.Delete(pasta, true);
		}

		private static object Chama(object alvo, string metodo, params object[] argumentos)
		{
			// Public and non-public instance methods are both searched, so one helper covers
			// private event handlers and public methods alike.
			MethodInfo info = alvo.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
			try
			{
				return info.Invoke(alvo, argumentos);
			}
			catch (TargetInvocationException ex)
			{
				// Rethrowing the inner exception lets tests see the handler's own exception
				// instead of the reflection wrapper.
				throw ex.InnerException;
			}
		}

		/// <summary>Abre o programa como o EntryPoint: a aplicação cria o MainForm e ele aparece.</summary>
		private MainForm Abre()
		{
			RadarWinApp app = new RadarWinApp();
			app.Titulo = app.Nome = "Férias Individuais";
			RadarInstance.Modulo = Modulo.Ferias;
			form = (MainForm)app.CriaMainForm(typeof(MainForm));
			form.Show();
			Application.DoEvents();
			return form;
		}

		private FeriasUserControl Tela
		{
			// The form swaps this control between the individual and collective screens, so the
			// property is read again on each use.
			get { return Campo<FeriasUserControl>(form, "controleAtual"); }
		}

		private static void Seleciona(WKGrid grid, int linha)
		{
			grid.GridControl.ClearSelection();
			// The linha argument counts from 1 and is converted to a 0-based row index.
			grid.GridControl.Rows[linha - 1].Selected = true;
			Application.DoEvents();
		}

		private List<Ferias> Periodos(uint idFuncionario)
		{
			// Reads every vacation record from the company's file and keeps those of one employee.
			return RadarDados.Le<Ferias>("0001", FeriasBiz.ArquivoFerias).Where(f => f.IdFuncionario == idFuncionario).ToList();
		}

		private decimal[] Valores(uint idCalculo, uint idFuncionario)
		{
			Calculo calculo = new CalculoBiz(empresa).Le(idCalculo);
			// Single throws if the employee has no payroll in that calculation, so a missing
			// calculation fails here.
			FolhaFuncionario folha = new FolhaFuncionarioDataService().Le(empresa, calculo).GetFolhas().Single(f => f.IdFuncionario == idFuncionario);
			// Values come out in the payroll's event order, which the tests compare as arrays, for
			// example salary first and the extra third second.
			return folha.GetEventosCalculados().Select(e => e.ValorCalculado).ToArray();
		}

		/// <summary>Lança, na tela individual, 20 dias de gozo a partir de 02/06/2025 no primeiro período da Ana e dá OK.</summary>
		private FeriasIndividualUserControl CalculaFeriasDaAna()
		{
			Abre();
			FeriasIndividualUserControl tela = (FeriasIndividualUserControl)Tela;
			LancaNoPrimeiroPeriodoDaAna(tela, new DateTime(2025, 6, 2), 20);
			return tela;
		}

		/// <summary>Escolhe a Ana e o seu primeiro período, digita os dias de gozo e o início (saindo de cada caixa), clica em Adicionar e em OK.</summary>
		private static void LancaNoPrimeiroPeriodoDaAna(FeriasIndividualUserControl tela, DateTime inicio, decimal dias)
		{
			Campo<FuncionarioTextBox>(tela, "funcionarioTextBox").IdFuncionario = Ana;
			// Choosing the employee fills the period grid, and row 1 selects the first acquisition
			// period.
			Seleciona(Campo<WKGrid>(tela, "periodoGrid"), 1);

			PeriodoCalculoUserControl periodo = Campo<PeriodoCalculoUserControl>(tela, "periodoCalculoUserControl");
			WKValorTextBox diasGozo = Campo<WKValorTextBox>(periodo, "diasGozoTextBox");
			// The number of days is typed before the start date.
			Digita(diasGozo, () => diasGozo.Valor = dias);
			DataTextBox inicioGozo = Campo<DataTextBox>(periodo, "dataInicioPeriodoTextBox");
			Digita(inicioGozo, () => inicioGozo.Data = inicio);
			// Adicionar puts the entry into the period and OK writes it and runs the payroll
			// calculation.
			Campo<Button>(tela, "adicionarButton").PerformClick();
			Campo<Button>(tela, "okButton").PerformClick();
			Application.DoEvents();
		}

		[Fact]
		public void Abre_a_empresa_e_troca_entre_ferias_individuais_e_coletivas()
		{
			Abre();
			Assert.IsType<FeriasIndividualUserControl>(Tela);
			// Excluir is hidden on the individual screen and becomes visible on the collective
			// one.
			Assert.False(Campo<MenuItem>(form, "editarExcluirMenuItem").Visible);
			TabPage calculo = Campo<TabPage>(Tela, "calculoTabPage");
			((TabControl)calculo.Parent).SelectedTab = calculo;
			// The remove button is checked only after its tab is selected.
			Assert.True(AoAlcance(Campo<Button>(Tela, "removerButton")));
			RadarCommandList comandos = Campo<RadarCommandList>(form, "radarCommandList");

			comandos.Executa(Campo<MenuItem>(form, "cadastroColetivaMenuItem"));
			Assert.IsType<FeriasColetivasUserControl>(Tela);
			Assert.True(Campo<MenuItem>(form, "editarExcluirMenuItem").Visible);
			// After switching, the form's editor is the collective screen's editor.
			Assert.Same(Tela.Editor, form.Editor);
			MenuItem configurar = Campo<MenuItem>(form, "exibirConfigurarListaMenuItem");
			Chama(form, "exibirConfigurarListaMenuItem_Select", configurar, EventArgs.Empty);
			// The configuration menu is filled from the current screen's grid, one item per column
			// in the same order.
			Assert.Equal(Tela.Grid.Columns.Select(c => c.Text), configurar.MenuItems.Cast<MenuItem>().Select(m => m.Text));

			RadarInstance.FechaEmpresa();
			// Once the company is closed, the command that switches screens reports itself
			// disabled.
			Assert.False(Campo<WK.Windows.Forms.Command>(form, "exibirIndividualCommand").Update().Enabled);
		}

		[Fact]
		public void Ferias_individuais_lancadas_no_periodo_sao_gravadas_e_calculadas()
		{
			FeriasIndividualUserControl tela = CalculaFeriasDaAna();

			Ferias gravada = Periodos(Ana).Single();
			Assert.Equal(new DateTime(2020, 3, 2), gravada.InicioAquisicao);
			CalculoFerias calculo = gravada.CalculosFerias.Single();
			// The end date is the start plus days minus one: a 20-day leave starting on day 2 ends
			// on day 21.
			Assert.Equal(new DateTime(2025, 6, 21), calculo.DataTermino);
			Assert.Equal(new DateTime(2025, 6, 23), calculo.DataRetorno);
			// A nonzero IdCalculo shows that a payroll calculation was created and linked.
			Assert.NotEqual(0u, calculo.IdCalculo);
			// 3.000 / 30 x 20 dias e um terço.
			Assert.Equal(new[] { 2000m, 666.67m }, Valores(calculo.IdCalculo, Ana));
			// 30 days of right minus 20 taken leaves 10.
			Assert.Equal(10m, gravada.SituacaoFerias.NumeroDiasSaldo);
			Assert.Contains(Application.OpenForms.Cast<Form>(), f => f is VisualizaResultadoCalculo && ((VisualizaResultadoCalculo)f).FolhasGrid.Rows.Count > 0);

			// O período calculado em parte recebe os 10 dias que restam.
			LancaNoPrimeiroPeriodoDaAna(tela, new DateTime(2025, 7, 1), 10);
			Assert.Equal(2, Periodos(Ana).Single().CalculosFerias.Count);

			// Visto um cálculo do período já gozado, o período seguinte libera os campos do cálculo.
			Campo<FuncionarioTextBox>(tela, "funcionarioTextBox").IdFuncionario = Ana;
			Seleciona(Campo<WKGrid>(tela, "periodoGrid"), 1);
			Seleciona(Campo<CalculoGrid>(tela, "calculoGrid"), 1);
			Seleciona(Campo<WKGrid>(tela, "periodoGrid"), 2);
			// Once a calculation of the fully used first period has been viewed, selecting period
			// 2 enables the period fields.
			Assert.True(Campo<PeriodoCalculoUserControl>(tela, "periodoCalculoUserControl").Enabled);
		}

		[Fact]
		public void Calculo_individual_alterado_e_recalculado_e_removido_sai_da_folha()
		{
			FeriasIndividualUserControl tela = CalculaFeriasDaAna();
			uint idAntigo = Periodos(Ana).Single().CalculosFerias.Single().IdCalculo;
			ItensEditor itens = Campo<ItensEditor>(tela, "calculoItensEditor");
			PeriodoCalculoUserControl periodo = Campo<PeriodoCalculoUserControl>(tela, "periodoCalculoUserControl");

			Campo<FuncionarioTextBox>(tela, "funcionarioTextBox").IdFuncionario = Ana;
			Seleciona(Campo<WKGrid>(tela, "periodoGrid"), 1);
			Seleciona(Campo<CalculoGrid>(tela, "calculoGrid"), 1);
			Campo<WKValorTextBox>(periodo, "diasGozoTextBox").Valor = 15;
			// The validation handler is called directly so the new 15 days are taken in before the
			// change is confirmed.
			Chama(periodo, "diasGozoTextBox_Validating", null, new CancelEventArgs());
			itens.Altera();
			Chama(tela, "okButton_Click", null, EventArgs.Empty);

			CalculoFerias alterado = Periodos(Ana).Single().CalculosFerias.Single();
			// 15 days from day 2 end on day 16: 3000 / 30 × 15 = 1500, with one third at 500.
			Assert.Equal(new DateTime(2025, 6, 16), alterado.DataTermino);
			Assert.Equal(new[] { 1500m, 500m }, Valores(alterado.IdCalculo, Ana));
			// The old payroll calculation is deleted and a new one takes its place.
			Assert.Null(new CalculoBiz(empresa).Le(idAntigo));

			Campo<FuncionarioTextBox>(tela, "funcionarioTextBox").IdFuncionario = Ana;
			Seleciona(Campo<WKGrid>(tela, "periodoGrid"), 1);
			Seleciona(Campo<CalculoGrid>(tela, "calculoGrid"), 1);
			// Removing the entry and confirming deletes both the period's calculation and its
			// payroll calculation.
			itens.Remove();
			Chama(tela, "okButton_Click", null, EventArgs.Empty);

			Assert.Empty(Periodos(Ana).Single().CalculosFerias);
			Assert.Null(new CalculoBiz(empresa).Le(alterado.IdCalculo));
		}

		[Fact]
		public void Calculo_individual_novo_fora_do_periodo_de_movimentacao_e_recusado()
		{
			Abre();
			FeriasIndividualUserControl tela = (FeriasIndividualUserControl)Tela;
			Campo<FuncionarioTextBox>(tela, "funcionarioTextBox").IdFuncionario = Ana;
			Seleciona(Campo<WKGrid>(tela, "periodoGrid"), 1);
			PeriodoCalculoUserControl periodo = Campo<PeriodoCalculoUserControl>(tela, "periodoCalculoUserControl");
			// O período de movimentação padrão começa em janeiro do ano passado.
			Campo<DataTextBox>(periodo, "dataInicioPeriodoTextBox").Data = new DateTime(DateTime.Today.Year - 3, 6, 2);
			Campo<WKValorTextBox>(periodo, "diasGozoTextBox").Valor = 20;
			Chama(periodo, "diasGozoTextBox_Validating", null, new CancelEventArgs());

			// Adiciona is refused with a modal message, which Atende closes; the message window is
			// returned.
			Assert.NotNull(Atende<Form>(form, () => Campo<ItensEditor>(tela, "calculoItensEditor").Adiciona(), caixa => { }));

			Assert.Empty(tela.FeriasSelecionada.GetCalculosFerias());
			// The period control's validator names the field that rejected the date.
			Assert.Contains("Mês Inicial", Campo<WK.Windows.Forms.Validators.FormValidator>(periodo, "formValidator").ErrorMessage);
		}

		[Fact]
		public void Faltas_lancadas_no_periodo_sao_gravadas_e_reduzem_o_direito()
		{
			Abre();
			FeriasIndividualUserControl tela = (FeriasIndividualUserControl)Tela;
			Campo<FuncionarioTextBox>(tela, "funcionarioTextBox").IdFuncionario = Bruno;
			// Row 2 is the second period of employee 2.
			Seleciona(Campo<WKGrid>(tela, "periodoGrid"), 2);
			Campo<WKValorTextBox>(tela, "diasFaltaTextBox").Text = "10";
			Assert.True(Campo<Button>(tela, "okButton").Enabled);

			Chama(tela, "okButton_Click", null, EventArgs.Empty);

			Ferias gravada = Periodos(Bruno).Single();
			Assert.Equal(new DateTime(2019, 8, 1), gravada.InicioAquisicao);
			Assert.Equal(10m, gravada.SituacaoFerias.NumeroDiasFalta);
			// 10 absences reduce the right from 30 days to 24.
			Assert.Equal(24m, gravada.SituacaoFerias.NumeroDiasDireito);
		}

		[Fact]
		public void Grade_de_calculos_mostra_a_folha_refaz_o_calculo_e_gera_o_recibo()
		{
			FeriasIndividualUserControl tela = CalculaFeriasDaAna();
			uint idCalculo = Periodos(Ana).Single().CalculosFerias.Single().IdCalculo;
			Campo<FuncionarioTextBox>(tela, "funcionarioTextBox").IdFuncionario = Ana;
			Seleciona(Campo<WKGrid>(tela, "periodoGrid"), 1);
			CalculoGrid grade = Campo<CalculoGrid>(tela, "calculoGrid");
			Seleciona(grade, 1);

			Chama(grade, "exibirCalculoMenuItem_Click", null, EventArgs.Empty);
			EdicaoFolhaFuncionarioForm folha = Application.OpenForms.OfType<EdicaoFolhaFuncionarioForm>().Last();
			// The payroll shown adds salary and third: 2000 + 666.67 = 2666.67.
			Assert.Equal(2666.67m, folha.Proventos);

			// O salário muda: o cálculo refeito vale o novo salário.
			List<Funcionario> funcionarios = RadarDados.Le<Funcionario>("0001", "funcionarios");
			funcionarios.Single(f => f.Id == Ana).Salario = 3300;
			// Salary is changed in the stored data before recalculating, so Refazer has to read it
			// again.
			RadarDados.Grava("0001", "funcionarios", funcionarios);
			Chama(grade, "refazerCalculoMenuItem_Click", null, EventArgs.Empty);
			// 3300 / 30 × 20 = 2200, with one third at 733.33.
			Assert.Equal(new[] { 2200m, 733.33m }, Valores(idCalculo, Ana));

			SelecaoLeiauteForm leiautes = new SelecaoLeiauteForm();
			leiautes.AdicionaTipoLeiaute(Modulo.Ferias, "RFE", TipoModelador.Texto, "Ferias Texto");
			// The receipt is generated from the first available layout for the selected period and
			// its only calculation.
			Chama(grade, "OnGeraRelatoriosFerias", leiautes.Disponiveis[0], tela.FeriasSelecionada, Periodos(Ana).Single().CalculosFerias.Single());
			string recibo = File.ReadAllText(GravadorDocumento.UltimoArquivo);
			Assert.Contains("Ana Souza", recibo);
			// The net pay is 2200 + 733.33 = 2933.33.
			Assert.Contains("Líquido a receber: 2.933,33", recibo);
		}

		[Fact]
		public void Ferias_coletivas_gravadas_calculam_cada_funcionario_e_podem_ser_vistas_alteradas_e_excluidas()
		{
			Abre();
			Campo<RadarCommandList>(form, "radarCommandList").Executa(Campo<MenuItem>(form, "cadastroColetivaMenuItem"));
			FeriasColetivasUserControl tela = (FeriasColetivasUserControl)Tela;
			// The editor is put in inclusion mode before the fields are filled, so OK creates a
			// new record.
			tela.Editor.OnInclusao();
			Campo<FilialTextBox>(tela, "filialTextBox").IdFilial = 1;
			// Both employees are selected, so the collective leave calculates a payroll for each.
			Campo<SelecaoFuncionariosControl>(tela, "selecaoFuncionariosControl").Seleciona(new[] { Ana, Bruno }, true);
			PeriodoCalculoUserControl periodo = Campo<PeriodoCalculoUserControl>(tela, "periodoFeriasUserControl");
			Campo<DataTextBox>(periodo, "dataInicioPeriodoTextBox").Data = new DateTime(2026, 12, 21);
			Campo<WKValorTextBox>(periodo, "diasGozoTextBox").Valor = 10;
			Chama(periodo, "diasGozoTextBox_Validating", null, new CancelEventArgs());

			Chama(tela, "okButton_Click", null, EventArgs.Empty);
			Application.DoEvents();

			FeriasColetivas coletivas = RadarDados.Le<FeriasColetivas>("0001", FeriasBiz.ArquivoFeriasColetivas).Single();
			Assert.Equal(new uint[] { Ana, Bruno }, coletivas.GetFuncionarios());
			Assert.NotEqual(0u, coletivas.IdCalculo);
			// 2.200 / 30 x 10 dias e um terço.
			Assert.Equal(new[] { 733.33m, 244.44m }, Valores(coletivas.IdCalculo, Bruno));
			// Each employee's vacation period is linked to the collective record through
			// IdFeriasColetivas.
			Assert.Equal(coletivas.Id, Periodos(Ana).Single().CalculosFerias.Single().IdFeriasColetivas);

			Seleciona(Campo<FeriasColetivasGrid>(tela, "wkGrid"), 1);
			Chama(Campo<FeriasColetivasGrid>(tela, "wkGrid"), "exibirCalculoMenuItem_Click", null, EventArgs.Empty);
			Assert.Contains(Application.OpenForms.Cast<Form>(), f => f is VisualizaResultadoCalculo && f.Text.Contains("Férias"));

			// Alterada para 5 dias, as férias coletivas são calculadas de novo.
			Campo<WKValorTextBox>(periodo, "diasGozoTextBox").Valor = 5;
			Chama(periodo, "diasGozoTextBox_Validating", null, new CancelEventArgs());
			Chama(tela, "okButton_Click", null, EventArgs.Empty);
			coletivas = RadarDados.Le<FeriasColetivas>("0001", FeriasBiz.ArquivoFeriasColetivas).Single();
			// Recalculated for 5 days: 3000 / 30 × 5 = 500, with one third at 166.67.
			Assert.Equal(new[] { 500m, 166.67m }, Valores(coletivas.IdCalculo, Ana));

			// The first record of the editor's data source is loaded so that Exclui works on it.
			tela.Editor.EditaRegistros(new object[] { ((System.Collections.IList)tela.Editor.DataSource)[0] });
			Assert.True(tela.Editor.Exclui());
			Assert.Empty(RadarDados.Le<FeriasColetivas>("0001", FeriasBiz.ArquivoFeriasColetivas));
			// Deleting removes the collective record, the calculations in the employees' periods
			// and the payroll calculation.
			Assert.Empty(Periodos(Ana).Single().CalculosFerias);
			Assert.Null(new CalculoBiz(empresa).Le(coletivas.IdCalculo));
		}

		[Fact]
		public void Importacao_grava_os_periodos_de_ferias_de_cada_funcionario()
		{
			string arquivo = Path.Combine(pasta, "ferias.txt");
			// Pelo leiaute FeriasImp do armazém: empregado, início aquisitivo, aquisição, gozo, dias, abono e pagamento.
			File.WriteAllLines(arquivo, new[] {
				"Empregado;Início;Aquisição;Fim;Gozo;Dias;Abono;Pagamento",
				"2;01/08/2018;01/08/2018;31/07/2019;01/08/2019;20;10;30/07/2019",
				"2;01/08/2018;01/08/2019;31/07/2020;01/10/2020;15;;29/09/2020",
				"99;01/08/2018;01/08/2018;31/07/2019;01/08/2019;20;;30/07/2019" });

			Abre();
			// The import is tied to the form as its Controle and runs the FeriasImp layout.
			RadarImportacaoForm importacao = new RadarImportacaoForm { Funcao = "FeriasImp", Modulo = Modulo.Folha, Controle = form };
			importacao.ImportacaoType = typeof(MainForm).Assembly.GetType("FPFerias.ImportacaoFerias");
			// The header plus three lines go in, and the line for employee 99 produces an error in
			// the result text.
			Assert.Equal(1, importacao.Importa(arquivo));

			Assert.True(importacao.ImportouRegistros);
			Assert.Contains("Registro da linha 4: empregado 99 não cadastrado.", importacao.Resultado);
			List<Ferias> periodos = Periodos(Bruno).OrderBy(f => f.InicioAquisicao).ToList();
			Assert.Equal(2, periodos.Count);
			CalculoFerias primeiro = periodos[0].CalculosFerias.Single();
			// 20 days of leave from day 1 end on day 20.
			Assert.Equal(new DateTime(2019, 8, 20), primeiro.DataTermino);
			// Os 10 dias de abono, sem data no arquivo, vêm logo depois do gozo.
			Assert.Equal(new DateTime(2019, 8, 21), primeiro.DataInicioAbonoPecuniario);
			// Leave and bonus days add up to the full 30, so the balance below is zero.
			Assert.Equal(10m, primeiro.DiasAbonoPecuniario);
			Assert.Equal(0m, periodos[0].SituacaoFerias.NumeroDiasSaldo);
			Assert.Equal(15m, periodos[1].CalculosFerias.Single().DiasGozo);
		}

		[Fact]
		public void Situacao_do_periodo_da_direito_pelas_faltas_e_desconta_gozo_e_abono()
		{
			FeriasBiz biz = new FeriasBiz(empresa);
			// The first period of employee 1 starts as NaoIniciada with 12 twelfths.
			Ferias periodo = biz.Busca(Ana)[0];
			Assert.Equal(TipoSituacaoFerias.NaoIniciada, periodo.SituacaoFerias.TipoSituacaoFerias);
			Assert.Equal(12m, periodo.SituacaoFerias.AvosFerias);

			periodo.SituacaoFerias.NumeroDiasFalta = 10;
			// A calculation with 10 days of leave, both ends counted, and 4 bonus days is added to
			// the period.
			periodo.AdicionaCalculoFerias(new CalculoFerias { DataInicio = new DateTime(2021, 5, 3), DataTermino = new DateTime(2021, 5, 12), DiasAbonoPecuniario = 4 });
			SituacaoFerias situacao = biz.GetSituacaoFerias(null, periodo);

			Assert.Equal(24m, situacao.NumeroDiasDireito);
			Assert.Equal(10m, situacao.NumeroDiasGozados);
			// The balance is the right minus leave days minus bonus days: 24 - 10 - 4 = 10, which
			// leaves the period partly calculated.
			Assert.Equal(10m, situacao.NumeroDiasSaldo);
			Assert.Equal(TipoSituacaoFerias.FeriasCalculadasParcialmente, situacao.TipoSituacaoFerias);

			// O afastamento do Bruno no primeiro período aparece no histórico e na situação.
			Ferias bruno = biz.Busca(Bruno)[0];
			Assert.True(bruno.TemHistoricosAfastamentos());
			// The first period of employee 2 has 15 days of leave of absence, and these show in
			// the history and the status.
			Assert.Equal(15m, bruno.SituacaoFerias.TotalDiasAfastamentos);
		}

		[Fact]
		public void Convencao_do_sindicato_da_o_adiantamento_do_13o_e_as_licencas_remuneradas_nas_ferias()
		{
			Abre();
			FeriasUserControl tela = Tela;
			CalculoFerias junho = new CalculoFerias { DataInicio = new DateTime(2026, 6, 1), DataTermino = new DateTime(2026, 6, 20) };
			FuncionarioFolhaBiz funcionarios = new FuncionarioFolhaBiz(empresa);

			// A June leave calls for the union check on the 13th-salary advance; employee 3 is
			// entitled to the advance and employee 1 is not.
			Assert.True((bool)Chama(tela, "DeveVerificarAdt13NoSindicato", junho));
			Assert.True((bool)Chama(tela, "FuncionarioComDireitoAdt13", junho, funcionarios.Le(3)));
			Assert.False((bool)Chama(tela, "FuncionarioComDireitoAdt13", junho, funcionarios.Le(Ana)));
			// Only one paid-leave clause date of employee 3 falls inside the 10-day window.
			DiversosLicencaRemuneradaFerias[] licencas = new FeriasBiz(empresa).GetClausulasLicencaRemuneradaFeriasNoPeriodo(3, new DateTime(2026, 12, 21), new DateTime(2026, 12, 30));
			Assert.Equal(new DateTime(2026, 12, 24), licencas.Single().DataLicencaRemuneradaFerias);
		}

		[Fact]
		public void Alterar_um_calculo_substitui_o_do_indice_e_pede_novo_calculo()
		{
			Ferias periodo = new Ferias();
			periodo.AdicionaCalculoFerias(new CalculoFerias { DataInicio = new DateTime(2021, 5, 3), DataTermino = new DateTime(2021, 5, 12), IdCalculo = 7 });
			CalculoFerias copia = new CalculoFerias(periodo.GetCalculosFerias()[0]);
			// The == operator compares the copy with the original by value.
			Assert.True(copia == periodo.GetCalculosFerias()[0]);

			copia.DataTermino = new DateTime(2021, 5, 22);
			// Adding at index 0 replaces the calculation there rather than appending, so the
			// period still has a single one.
			periodo.AdicionaCalculoFerias(0, copia);

			// The new end date gives 20 days counting both ends, and IdCalculo is reset to 0 so
			// the calculation must be done again.
			Assert.Equal(20m, periodo.GetCalculosFerias().Single().DiasGozo);
			Assert.Equal(0u, periodo.GetCalculosFerias()[0].IdCalculo);
		}

		[Fact]
		public void Editor_individual_passa_a_nova_empresa_aberta()
		{
			// Company 0002 is created as a copy of 0001 and added to empresas.xml, so AbreEmpresa
			// can open it.
			Copia(Path.Combine(pasta, "0001"), Path.Combine(pasta, "0002"));
			List<DadosEmpresa> empresas = RadarDados.LeEmpresas().ToList();
			empresas.Add(new DadosEmpresa { Codigo = "0002", Nome = "Outra Empresa", Filiais = new ushort[] { 1 } });
			using (StreamWriter escritor = new StreamWriter(Path.Combine(pasta, "empresas.xml")))
				new System.Xml.Serialization.XmlSerializer(typeof(List<DadosEmpresa>)).Serialize(escritor, empresas);

			using (FeriasIndividualRegistroEditor editor = new FeriasIndividualRegistroEditor())
			{
				Assert.Equal("0001", editor.BizFerias.Empresa.Empresa);
				empresa = RadarInstance.AbreEmpresa("0002");
				// The editor's business objects follow the company opened after the editor was
				// created.
				Assert.Equal("0002", editor.BizFerias.Empresa.Empresa);
				Assert.Equal("0002", editor.BizFuncionario.Empresa.Empresa);
			}
		}

		[Fact]
		public void Licenca_remunerada_mostra_a_data_e_o_dia_da_semana()
		{
			// The form receives employee 1 and one paid-leave date.
			LicencaRemuneradaFeriasForm licenca = new LicencaRemuneradaFeriasForm(new[] { Ana }, new[] { new DateTime(2025, 6, 9) });
			licenca.Show();
			Application.DoEvents();
			DataGridView grade = Campo<WKGrid>(licenca, "datasWkGrid").GridControl;
			Assert.Equal("09/06/2025", grade.Rows[0].Cells[0].Value);
			// The grid shows the date in day/month/year form together with the weekday name in
			// Portuguese.
			Assert.Equal("Segunda-feira", grade.Rows[0].Cells[1].Value);
		}
	}
}
