// Programa 1 (Empregados): importações, exportações e os demais itens do menu, pelo MainForm, sobre uma cópia do
// armazém de exemplo (empresa 0001 com três empregados); depois as regras em que eles se apoiam. As janelas modais são
// atendidas quando aparecem (Application.Idle) e fechadas pelo próprio teste.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DFFunc;
using WK.Importacao;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using Xunit;
using static Radar.Tests.Armazem;

namespace Radar.Tests
{
	/// <summary>
	/// xUnit runs the tests of one collection one after another, which these tests need because
	/// they change process-wide state: environment variables, the static events and open company of
	/// RadarInstance, and RadarWinApp.Argumentos.
	/// </summary>
	[Collection("Radar")]
	public class Programa1ImportacaoTests : IDisposable
	{
		/// <summary>
		/// A fresh copy of the sample store for each test. xUnit builds a new instance per test,
		/// and Dispose deletes the folder.
		/// </summary>
		private readonly string pasta;
		/// <summary>
		/// Passed straight to the Biz classes, so a test can read or prepare company 0001 without
		/// going through the form.
		/// </summary>
		private readonly AbreEmpresaResult empresa = new AbreEmpresaResult("0001", 1, 1, false);
		/// <summary>
		/// Stays null until Abre runs. Dispose only unhooks the events when a form was created.
		/// </summary>
		private MainForm form;

		public Programa1ImportacaoTests()
		{
			// The Guid in "N" format (32 hex digits) keeps each test's folder apart from the
			// others and from any folder left by an earlier run.
			pasta = Path.Combine(Path.GetTempPath(), "radar-p1i-" + Guid.NewGuid().ToString("N"));
			// PastaTestes takes the path from CallerFilePath, so the sample data is found beside
			// the test sources whatever the working directory. Copia recurses into subfolders and
			// would fail on an existing file, which the new folder rules out.
			Copia(Path.Combine(PastaTestes(), "..", "stubs", "dados"), pasta);
			// RADAR_EMPRESA is cleared here and set to 0001 only in Abre, so tests that prepare
			// data through the Biz classes do it before any form exists.
			Environment.SetEnvironmentVariable("RADAR_DADOS", pasta);
			Environment.SetEnvironmentVariable("RADAR_EMPRESA", null);
			// An empty argument list keeps the test runner's own command line away from the
			// application. Dispose puts the real arguments back.
			RadarWinApp.Argumentos = new string[0];
		}

		public void Dispose()
		{
			if (form != null)
			{
				// CreateDelegate binds the form's method by name, even a non-public one. A
				// delegate with the same target and method compares equal, so -= removes the
				// handler the form subscribed. Without this, the static events would keep the
				// disposed form reachable and keep calling it in later tests.
				RadarInstance.InicializouEmpresa -= (EmpresaEventHandler)Delegate.CreateDelegate(typeof(EmpresaEventHandler), form, "OnInicializouEmpresa");
				RadarInstance.FechouEmpresa -= (EmpresaEventHandler)Delegate.CreateDelegate(typeof(EmpresaEventHandler), form, "OnFechouEmpresa");
			}
			// The company is closed before the folder it reads from is deleted.
			RadarInstance.FechaEmpresa();
			RadarWinApp.Argumentos = Environment.GetCommandLineArgs();
			// ToArray takes a snapshot first, because disposing a form removes it from
			// Application.OpenForms while the loop would still be walking it.
			foreach (Form aberto in Application.OpenForms.Cast<Form>().ToArray())
				aberto.Dispose();
			Directory.Delete(pasta, true);
		}

		private MainForm Abre()
		{
			RadarWinApp app = new RadarWinApp();
			app.Nome = "Empregados";
			RadarInstance.Modulo = Modulo.Funcionario;
			Environment.SetEnvironmentVariable("RADAR_EMPRESA", "0001");
			// CriaMainForm is used instead of Run because Run would block in Application.Run until
			// the window closed. Show and DoEvents then let the form finish loading before the
			// test goes on.
			form = (MainForm)app.CriaMainForm(typeof(MainForm));
			form.Show();
			Application.DoEvents();
			return form;
		}

		/// <summary>Executa o item do menu (pelo nome do campo); a janela T que ele abrir recebe a ação e é fechada.</summary>
		private T Executa<T>(string item, Action<T> acao) where T : Form
		{
			// Campo reads the private fields by reflection, walking up the base types. Executing
			// the command is what a menu click does, and Atende catches the modal window the
			// command opens.
			return Atende<T>(() => Campo<RadarCommandList>(form, "radarCommandList").Executa(Campo<MenuItem>(form, item)), acao);
		}

		private T Atende<T>(Action abre, Action<T> acao) where T : Form
		{
			// Passing the main form as principal keeps Atende from treating it as the window that
			// was opened.
			return Armazem.Atende(form, abre, acao);
		}

		private Funcionario[] Empregados()
		{
			// Reads the store again on each call, so counts and names reflect what the forms have
			// just written.
			return new FuncionarioBiz(empresa).Busca(false);
		}

		/// <summary>Um cálculo da folha de março/2024 com o funcionário (o cadastro dele fica preso ao cálculo).</summary>
		private void Calcula(uint idFuncionario)
		{
			// Saving the calculation is what locks the employee's record, as the import test
			// checks.
			Calculo calculo = new Calculo { InicioFolha = new DateTime(2024, 3, 1), FinalFolha = new DateTime(2024, 3, 31) };
			calculo.AdicionaFuncionario(new[] { idFuncionario });
			new CalculoBiz(empresa).Grava(ref calculo);
		}

		private string Arquivo(string nome, params string[] linhas)
		{
			// Files go inside the temporary folder, so Dispose removes them with everything else.
			string arquivo = Path.Combine(pasta, nome);
			File.WriteAllLines(arquivo, linhas);
			return arquivo;
		}

		// Trabalhos

		[Fact]
		public void ImportarEmpregados_GravaOsNovosERecusaOComCalculo()
		{
			// Employee 2 gets a calculation, so the update of his line is refused. Diana (10) and
			// Eduardo (11) are new: 2 imported, the store goes from 3 to 5, and Bruno keeps his
			// old name.
			Calcula(2);
			string arquivo = Arquivo("empregados.txt",
				"Código;Admissão;Nome;Nascimento;CPF;Filial;Departamento;Centro de custo;Salário;PIS;Inclusão",
				"10;01/04/2024;Diana Alves;10/02/1995;123.456.789-09;1;1;1;2500,50;12345678901;01/04/2024",
				"2;01/08/2018;Bruno Lima Alterado;03/11/1985;;1;2;2;2200;;",
				"11;15/04/2024;Eduardo Reis;20/07/1992;;1;2;2;1800;;");
			Abre();

			RadarImportacaoForm importacao = Executa<RadarImportacaoForm>("importacaoEmpregadoMenuItem", f =>
			{
				// With this flag, lines whose code already exists update the record. Without it
				// they are refused, as the rules test at the end expects.
				f.AtualizarCadastro = true;
				f.Importa(arquivo);
			});

			Assert.Equal("Importação de Empregados", importacao.Text);
			Assert.True(importacao.ImportouRegistros);
			Assert.Equal("2 registro(s) importado(s) de " + arquivo + ".", importacao.Resultado[0]);
			Assert.Contains("possui cálculos já efetuados", importacao.Resultado[1]);
			Funcionario diana = Empregados().Single(f => f.Codigo == 10);
			Assert.Equal("Diana Alves", diana.Nome);
			Assert.Equal(new DateTime(2024, 4, 1), diana.DataAdmissao);
			Assert.Equal(2500.50m, diana.Salario);
			Assert.Equal("12345678901", diana.PisPaseps.Atual.Valor);
			Assert.Equal("Bruno Lima", Empregados().Single(f => f.Codigo == 2).Nome);
			Assert.Equal(5, Empregados().Length);
		}

		[Fact]
		public void ExportarEmpregados_EscreveOsFiltradosEOArquivoVoltaNaImportacao()
		{
			Abre();
			// The name filter "a" matches all three sample names, so the export has one header
			// line plus three employees, which gives the 4 lines checked below.
			Form filtro = form.GetFiltroForm();
			filtro.Controls.Find("emp_nome", true)[0].Text = "a";
			Campo<WK.Windows.Filtro.FiltroHelper<FuncionarioSimplificado>>(form, "filtroHelper").Filtra();
			string arquivo = Path.Combine(pasta, "exportados.txt");

			RadarExportacaoForm exportacao = Executa<RadarExportacaoForm>("exportacaoEmpregadoMenuItem", f => f.Exporta(arquivo));

			Assert.Equal("Exportação de Empregados", exportacao.Text);
			string[] linhas = File.ReadAllLines(arquivo);
			Assert.Equal("Código;Data de admissão;Nome;Data de nascimento;CPF;Filial;Departamento;Centro de custo;Salário;PIS;Data de inclusão", linhas[0]);
			Assert.Equal(4, linhas.Length);
			// Dates and the salary come out in pt-BR form ("3000,00"). The empty CPF and PIS leave
			// empty fields.
			Assert.Equal("1;02/03/2020;Ana Souza;12/05/1990;;1;1;1;3000,00;;", linhas[1]);

			// De volta: mudado o nome no arquivo e excluído um empregado, a importação atualiza um e inclui o outro.
			File.WriteAllLines(arquivo, linhas.Select(l => l.Replace("Ana Souza", "Ana Souza Reis")));
			// Sem o cálculo de exemplo, os empregados que ele calculou podem ser importados de novo.
			File.Delete(Path.Combine(pasta, "0001", "calculos.xml"));
			// Bruno is deleted so that re-importing the same file includes him again while Ana is
			// updated: 3 records imported.
			Funcionario bruno = Empregados().Single(f => f.Codigo == 2);
			new FuncionarioBiz(empresa).Exclui(ref bruno);
			RadarImportacaoForm importacao = Executa<RadarImportacaoForm>("importacaoEmpregadoMenuItem", f =>
			{
				f.AtualizarCadastro = true;
				f.Importa(arquivo);
			});
			Assert.Equal(new[] { "3 registro(s) importado(s) de " + arquivo + "." }, importacao.Resultado);
			Assert.Equal(new[] { "Ana Souza Reis", "Bruno Lima", "Carlos Pereira" }, Empregados().Select(f => f.Nome));
		}

		[Fact]
		public void ImportarPis_MostradoNosDocumentosENaQualificacaoCadastral()
		{
			// Ana com um histórico (como a tela grava) e sem o cálculo de exemplo, que a prende.
			FuncionarioBiz biz = new FuncionarioBiz(empresa);
			Funcionario ana = biz.Le(1);
			// Ana gets a history entry starting at DateTime.MinValue, and the sample calculation
			// that locks her is deleted, so the import can update her.
			ana.AdicionaHistorico(new HistoricoFuncionario(ana) { Inicio = DateTime.MinValue });
			biz.Grava(ref ana);
			File.Delete(Path.Combine(pasta, "0001", "calculos.xml"));
			string arquivo = Arquivo("pis.txt", "Código;Admissão;Nome;Nascimento;CPF;Filial;Departamento;Centro de custo;Salário;PIS;Inclusão",
				"1;02/03/2020;Ana Souza;12/05/1990;529.982.247-25;1;1;1;3000;12056412545;");
			Abre();
			Executa<RadarImportacaoForm>("importacaoEmpregadoMenuItem", f =>
			{
				f.AtualizarCadastro = true;
				f.Importa(arquivo);
			});

			// The menu items act on the employee selected in the grid.
			EscolheLinha("Ana Souza");
			string[] resultado = null;
			Executa<QualificacaoCadastralForm>("exibirQualificacaoCadastralMenuItem", f => resultado = f.Consulta());

			// The PIS imported from the file is shown on the documents control. With it and a
			// valid CPF, the cadastral check finds nothing wrong, unlike
			// QualificacaoCadastral_ConfereOsDadosDoEmpregado, where the PIS is missing.
			Assert.Equal("12056412545", Campo<TextBox>(Campo<DocumentosUserControl>(form, "documentosUserControl"), "pisTextBox").Text);
			Assert.Equal(new[] { "Dados aptos para a qualificação cadastral." }, resultado);
		}

		[Fact]
		public void ImportarCodigoeSocial_AtualizaOsCadastradosERecusaOsOutros()
		{
			string arquivo = Arquivo("esocial.txt", "Código;Código eSocial", "1;MAT-0001", "99;MAT-0099");
			Abre();

			RadarImportacaoForm importacao = Executa<RadarImportacaoForm>("importacaoCodigoeSocialMenuItem", f => f.Importa(arquivo));

			Assert.Equal("Linha 3: empregado não cadastrado.", importacao.Resultado[1]);
			Assert.Equal("MAT-0001", Empregados().Single(f => f.Codigo == 1).CodigoeSocialUsuario);
			Assert.Equal(3, Empregados().Length);

			string exportado = Path.Combine(pasta, "esocial-exp.txt");
			Executa<RadarExportacaoForm>("exportacaoCodigoeSocialMenuItem", f => f.Exporta(exportado));
			// The export lists every registered employee; those without an eSocial code get an
			// empty second field.
			Assert.Equal(new[] { "Código;Código eSocial", "1;MAT-0001", "2;", "3;" }, File.ReadAllLines(exportado));
		}

		[Fact]
		public void InformacoesDaFolha_ImportadasEExportadasPelaMatricula()
		{
			// The first field is matched against the employee's Id, as the lookup of record 2
			// below shows.
			string arquivo = Arquivo("folha.txt", "Matrícula;Categoria;Início aquisitivo;Sindicato", "2;11;01/08/2023;3");
			Abre();

			Executa<RadarImportacaoForm>("importacaoAdicionalFolhaMenuItem", f => f.Importa(arquivo));
			string exportado = Path.Combine(pasta, "folha-exp.txt");
			Executa<RadarExportacaoForm>("exportacaoAdicionalFolhaMenuItem", f => f.Exporta(exportado));

			FuncionarioFolhaInformacaoAdicional bruno = (FuncionarioFolhaInformacaoAdicional)Empregados().Single(f => f.Id == 2).GetInformacaoAdicional(Modulo.Folha);
			Assert.Equal(11, bruno.CodigoCategoria);
			Assert.Equal(3u, bruno.IdSindicato);
			Assert.Contains("2;11;01/08/2023;3", File.ReadAllLines(exportado));
			Assert.Contains("1;1;02/03/2020;0", File.ReadAllLines(exportado));
		}

		[Fact]
		public void Dependentes_ImportadosNoEmpregadoEExportadosComOCodigoDele()
		{
			// Employee 8 does not exist, so only the two dependents of employee 1 are imported and
			// exported.
			string arquivo = Arquivo("dependentes.txt", "Empregado;Nome;Nascimento;CPF;Parentesco",
				"1;Lia Souza;05/06/2015;;Filha", "1;Rui Souza;07/08/2018;;Filho", "8;Zeca;01/01/2010;;Filho");
			Abre();

			RadarImportacaoForm importacao = Executa<RadarImportacaoForm>("importacaoDependenteMenuItem", f => f.Importa(arquivo));
			string exportado = Path.Combine(pasta, "dependentes-exp.txt");
			Executa<RadarExportacaoForm>("exportacaoDependenteMenuItem", f => f.Exporta(exportado));

			Assert.Equal("2 registro(s) importado(s) de " + arquivo + ".", importacao.Resultado[0]);
			Assert.Contains("empregado 8 não cadastrado", importacao.Resultado[1]);
			Assert.Equal(new[] { "1;Lia Souza;05/06/2015;;Filha", "1;Rui Souza;07/08/2018;;Filho" }, File.ReadAllLines(exportado).Skip(1));
		}

		[Fact]
		public void InformacoesDoPonto_ImportadasEExportadas()
		{
			string arquivo = Arquivo("ponto.txt", "Matrícula;Marca ponto", "3;S");
			Abre();

			Executa<RadarImportacaoForm>("importacaoAdicionalPontoMenuItem", f => f.Importa(arquivo));
			string exportado = Path.Combine(pasta, "ponto-exp.txt");
			Executa<RadarExportacaoForm>("exportacaoAdicionalPontoMenuItem", f => f.Exporta(exportado));

			// The "S" read from the file is exported as "True", the bool's text.
			Assert.Equal(new[] { "Matrícula;Marca ponto", "3;True" }, File.ReadAllLines(exportado));
		}

		private void EscolheLinha(string nome)
		{
			FuncionarioSimplificadoGrid grade = Campo<FuncionarioSimplificadoGrid>(form, "wkGrid");
			// GetDataSourceFromRow counts rows from 1, while the Rows collection counts from 0,
			// hence linha - 1. The selection is cleared before each match, so the last matching
			// row stays selected.
			for (int linha = 1; linha <= grade.GridControl.Rows.Count; linha++)
				if (((FuncionarioSimplificado)grade.GridControl.GetDataSourceFromRow(linha)).Nome == nome)
				{
					grade.GridControl.ClearSelection();
					grade.GridControl.Rows[linha - 1].Selected = true;
				}
			// Lets the form handle the selection change before the next menu command.
			Application.DoEvents();
		}

		[Fact]
		public void AtualizarContratos_PassaOsTerminadosParaPrazoIndeterminado()
		{
			FuncionarioBiz biz = new FuncionarioBiz(empresa);
			// Contracts end on 30/05/2024 for Ana and 30/09/2024 for Bruno. At the reference date
			// 30/06/2024 only Ana's has ended, so only she is listed, Atualiza reports 1, and only
			// her contract is cleared.
			foreach (uint id in new uint[] { 1, 2 })
			{
				Funcionario funcionario = biz.Le(id);
				((FuncionarioFolhaInformacaoAdicional)funcionario.GetInformacaoAdicional(Modulo.Folha)).Contrato =
					new ContratoInfo { QtdDiasContrato = 90, DataTerminoContrato = new DateTime(2024, id == 1 ? 5 : 9, 30) };
				biz.Grava(ref funcionario);
			}
			Abre();

			Executa<WK.Radar.Folha.Windows.AlteraContratoForm>("alterarContratosMenuItem", f =>
			{
				f.DataReferencia = new DateTime(2024, 6, 30);
				Assert.Equal(new[] { "Ana Souza" }, f.Funcionarios.Select(x => x.Nome));
				Assert.Equal(1, f.Atualiza());
			});

			Assert.Null(((FuncionarioFolhaInformacaoAdicional)biz.Le(1).GetInformacaoAdicional(Modulo.Folha)).Contrato);
			Assert.NotNull(((FuncionarioFolhaInformacaoAdicional)biz.Le(2).GetInformacaoAdicional(Modulo.Folha)).Contrato);
		}

		[Fact]
		public void EventoseSocial_MostraOsEventosDoEmpregadoEscolhido()
		{
			FuncionarioBiz biz = new FuncionarioBiz(empresa);
			// Records Bruno's eSocial registration from today's history. The window then lists it
			// by his admission date, 01/08/2018, as a pending r2200 event.
			biz.GravaRegistroeSocial(biz.Le(2).GetHistorico(DateTime.Today));
			Abre();
			EscolheLinha("Bruno Lima");

			EventoseSocialForm eventos = Executa<EventoseSocialForm>("exibirEventoseSocialMenuItem", f => { });

			Assert.Equal("Eventos eSocial - 2 - Bruno Lima", eventos.Text);
			Assert.Equal(new[] { "01/08/2018  r2200  pendente" }, Campo<ListBox>(eventos, "eventosListBox").Items.Cast<string>());
		}

		[Fact]
		public void VerificarS2200_PelaJanelaDosEventoseSocialListaAsInconsistenciasDoEmpregado()
		{
			Abre();
			EscolheLinha("Carlos Pereira");

			// The button opens the occurrences window. Atende only closes the events window, so
			// after DoEvents the occurrences window is still open and can be inspected.
			Executa<EventoseSocialForm>("exibirEventoseSocialMenuItem", f => ((Button)f.Controls.Find("verificarr2200", true).Single()).PerformClick());
			Application.DoEvents();

			OcorrenciaForm ocorrencias = Application.OpenForms.OfType<OcorrenciaForm>().Single();
			DataGridView grade = Campo<DataGridView>(ocorrencias, "ocorrenciasGrid");
			Assert.Contains(grade.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()), c => String.Equals(c.Value, "CPF não informado ou inválido."));
		}

		[Fact]
		public void QualificacaoCadastral_ConfereOsDadosDoEmpregado()
		{
			FuncionarioBiz biz = new FuncionarioBiz(empresa);
			Funcionario ana = biz.Le(1);
			// Only a valid CPF is set, so the check stops at the missing PIS.
			ana.DocumentosColaborador.CPF = "529.982.247-25";
			biz.Grava(ref ana);
			Abre();
			EscolheLinha("Ana Souza");

			string[] resultado = null;
			Executa<QualificacaoCadastralForm>("exibirQualificacaoCadastralMenuItem", f => resultado = f.Consulta());

			Assert.Equal(new[] { "NIS (PIS/PASEP) inválido." }, resultado);
		}

		[Fact]
		public void DocumentosDigitais_VinculadosComOsCamposDoEmpregado()
		{
			Abre();
			EscolheLinha("Bruno Lima");

			// Vincula is called directly because VinculaDocumento opens a file dialog. The file
			// only has to exist as a path, and the fields come from the form with Bruno selected.
			WKLConxNet.DocumentoDigital documento = WKLConxNet.IntegracaoGed.Vincula(form, Path.Combine(pasta, "contrato.pdf"));
			// With T as Form and an empty action, the first window each menu item opens is
			// captured and closed, and its title tells which one it was.
			Form filtro = Executa<Form>("exibirBuscarDocumentosMenuitem", f => { });
			Form pin = Executa<Form>("editarPiNMenuItem", f => { });

			Assert.Contains("NumeroFuncionario=2", documento.Campos);
			Assert.Equal("Documentos digitais", filtro.Text);
			Assert.Equal("PiN - Ocorrências", pin.Text);
		}

		[Fact]
		public void CaracteristicasFisicas_EditadasNaJanelaDoPrograma()
		{
			Abre();
			EscolheLinha("Ana Souza");
			WK.Radar.Folha.Windows.FuncionarioUserControl.CaracteristicasFisicasUserControl caracteristicas =
				Campo<WK.Radar.Folha.Windows.FuncionarioUserControl.CaracteristicasFisicasUserControl>(form, "caracteristicasUserControl");

			// The edit button belongs to the characteristics control, not to the menu, so Atende
			// is called directly. Find with false searches only the control's direct children.
			Atende<CaracteristicasFisicasForm>(() => ((Button)caracteristicas.Controls.Find("editarButton", false)[0]).PerformClick(), f =>
			{
				Campo<ComboBox>(f, "corCabelosComboBox").SelectedItem = "Pretos";
				Campo<WK.Windows.Forms.WKValorTextBox>(f, "alturaTextBox").Valor = 1.68m;
				Campo<CheckBox>(f, "sinaisCheckBox").Checked = true;
				Campo<Button>(f, "okButton").PerformClick();
			});

			// The summary uses the pt-BR decimal comma for the height.
			Assert.Equal("cabelos pretos, 1,68 m, sinais no corpo", caracteristicas.Controls.Find("resumoLabel", false)[0].Text);
			Funcionario ana = new FuncionarioBiz(empresa).Le(1);
			// Ana is read again from the store and passed through the control. The assertion
			// checks the hair colour the record has after that call.
			caracteristicas.OnRecuperaRegistros(ana);
			Assert.Equal("Pretos", ((FuncionarioFolhaInformacaoAdicional)ana.GetInformacaoAdicional(Modulo.Folha)).CorCabelos);
		}

		[Fact]
		public void ImportarAutonomos_GravaNoCadastroDeAutonomos()
		{
			string arquivo = Arquivo("autonomos.txt", "Código;Admissão;Nome", "1;01/02/2024;Fábio Autônomo");
			Abre();
			// Switching to the register of autonomous workers makes the same import menu item
			// import autonomous workers, so the employees stay at 3.
			Campo<RadarCommandList>(form, "radarCommandList").Executa(Campo<MenuItem>(form, "cadastroAutonomosMenuItem"));
			Application.DoEvents();

			RadarImportacaoForm importacao = Executa<RadarImportacaoForm>("importacaoEmpregadoMenuItem", f => f.Importa(arquivo));

			Assert.Equal("Importação de Autônomos", importacao.Text);
			Assert.Equal("Fábio Autônomo", new AutonomoBiz(empresa).Busca(false).Single().Nome);
			Assert.Equal(3, Empregados().Length);
		}

		// Regras

		[Fact]
		public void Importacao_ValorInvalidoRecusaOsRegistrosComOMotivoEGravaOsOutros()
		{
			string arquivo = Arquivo("invalido.txt", "Código;Admissão;Nome",
				"20;31/02/2024;Gil Datas", "21;01/03/2024;Helena Certa", "1;01/03/2024;Ana Outra");
			Abre();

			RadarImportacaoForm importacao = Executa<RadarImportacaoForm>("importacaoEmpregadoMenuItem", f => f.Importa(arquivo));

			Assert.Equal(new[] {
				"1 registro(s) importado(s) de " + arquivo + ".",
				"Linha 2: Valor '31/02/2024' inválido no campo Data de admissão.",
				"Linha 4: Registro 1 já cadastrado (a importação não atualiza o cadastro)." }, importacao.Resultado);
			Assert.Equal(new[] { "Ana Souza", "Bruno Lima", "Carlos Pereira", "Helena Certa" }, Empregados().Select(f => f.Nome));
		}

		[Fact]
		public void Exportacao_SoOsEmpregadosFiltrados()
		{
			Abre();
			string arquivo = Path.Combine(pasta, "filtrados.txt");
			// The export form is built without the menu, and the filter keeps only Id 3. Exporta
			// returns the number of records written: 1.
			RadarExportacaoForm exportacao = new RadarExportacaoForm { Modulo = Modulo.Comum, Funcao = "EmpregadoExp", ExportacaoType = typeof(ExportacaoFuncionario) };
			exportacao.Filtro = new FiltroFuncionarioExportacao(new uint[] { 3 });

			Assert.Equal(1, exportacao.Exporta(arquivo));
			Assert.StartsWith("3;05/01/2015;Carlos Pereira;", File.ReadAllLines(arquivo)[1]);
		}
	}
}
