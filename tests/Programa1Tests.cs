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
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Data;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Windows;
using WK.Windows.Filtro;
using WK.Windows.Forms;
using Xunit;
using static Radar.Tests.Armazem;

namespace Radar.Tests
{
	[Collection("Radar")]
	public class Programa1Tests : IDisposable
	{
		private readonly string pasta;
		private MainForm form;

		public Programa1Tests()
		{
			pasta = Path.Combine(Path.GetTempPath(), "radar-p1-" + Guid.NewGuid().ToString("N"));
			Copia(Path.Combine(PastaTestes(), "..", "stubs", "dados"), pasta);
			Environment.SetEnvironmentVariable("RADAR_DADOS", pasta);
			Environment.SetEnvironmentVariable("RADAR_EMPRESA", null);
			RadarWinApp.Argumentos = new string[0];
		}

		public void Dispose()
		{
			// A janela assina eventos estáticos da instância; sem tirá-la, os próximos testes a chamariam.
			if (form != null)
			{
				RadarInstance.InicializouEmpresa -= (EmpresaEventHandler)Delegate.CreateDelegate(typeof(EmpresaEventHandler), form, "OnInicializouEmpresa");
				RadarInstance.FechouEmpresa -= (EmpresaEventHandler)Delegate.CreateDelegate(typeof(EmpresaEventHandler), form, "OnFechouEmpresa");
			}
			RadarInstance.FechaEmpresa();
			RadarWinApp.Argumentos = Environment.GetCommandLineArgs();
			foreach (Form aberto in Application.OpenForms.Cast<Form>().ToArray())
				aberto.Dispose();
			Directory.Delete(pasta, true);
		}

		/// <summary>Inicia o programa como o EntryPoint (com os argumentos dados); empresa: a que a suíte indica.</summary>
		private MainForm Inicia(string empresa, params string[] argumentos)
		{
			RadarWinApp app = new RadarWinApp();
			app.Nome = "Empregados";
			RadarInstance.Modulo = Modulo.Funcionario;
			RadarWinApp.Argumentos = argumentos;
			Environment.SetEnvironmentVariable("RADAR_EMPRESA", empresa);
			form = (MainForm)app.CriaMainForm(typeof(MainForm));
			form.Show();
			Application.DoEvents();
			return form;
		}

		private MainForm Abre()
		{
			return Inicia("0001");
		}

		private FuncionarioSimplificadoGrid Grade
		{
			get { return Campo<FuncionarioSimplificadoGrid>(form, "wkGrid"); }
		}

		private string[] Nomes()
		{
			return Enumerable.Range(1, Grade.GridControl.Rows.Count).Select(l => ((FuncionarioSimplificado)Grade.GridControl.GetDataSourceFromRow(l)).Nome).ToArray();
		}

		private string Texto(string controle)
		{
			return Campo<Control>(form, controle).Text;
		}

		private void EscolheLinha(string nome)
		{
			int linha = Array.IndexOf(Nomes(), nome);
			Grade.GridControl.ClearSelection();
			Grade.GridControl.Rows[linha].Selected = true;
			Application.DoEvents();
		}

		private void Executa(MenuItem item)
		{
			Campo<RadarCommandList>(form, "radarCommandList").Executa(item);
			Application.DoEvents();
		}

		// Trabalhos

		[Fact]
		public void Inicia_SemArgumentos_MostraMenusBarraEPastas()
		{
			Inicia(null);

			Assert.Equal(new[] { "Arquivo", "Editar", "Exibir", "Cadastros", "Ajuda" }, form.Menu.MenuItems.Cast<MenuItem>().Select(m => m.Text.Replace("&", "")));
			Assert.True(Campo<RadarToolBar>(form, "radarToolBar").Buttons.Count > 10);
			Assert.Contains("dadospessoaisTabPage", Campo<WKTabControl>(form, "wkTabControl").TabPages.Cast<TabPage>().Select(p => p.Name));
			Assert.False(RadarInstance.TemEmpresaAberta);
			Assert.Equal(0, Grade.GridControl.Rows.Count);
		}

		[Fact]
		public void Inicia_ComArgumentoT_AbreOCadastroDeAutonomos()
		{
			new AutonomoBiz(new AbreEmpresaResult("0001", 1, 1, false)).Grava(ref Autonomo("Davi Autônomo"));

			Inicia("0001", "T=AUT");

			Assert.Equal(TipoCadastroEmpregado.Autonomo, form.TipoCadastroEmpregado);
			Assert.Equal("Autônomos", WinApp.Current.Titulo);
			Assert.Equal(new[] { "Davi Autônomo" }, Nomes());
		}

		[Fact]
		public void Inicia_ComRegistroASelecionar_MostraOEmpregado()
		{
			Inicia("0001", "S=x|2");

			Assert.Equal("Bruno Lima", Texto("nomeTextBox"));
			Assert.False(form.Editor.EmInclusao);
		}

		[Fact]
		public void AbreEmpresa_ListaEmpregadosEDepartamentosEEntraEmInclusao()
		{
			Abre();

			Assert.Equal(new[] { "Ana Souza", "Bruno Lima", "Carlos Pereira" }, Nomes());
			TreeNode filial = Campo<DepartamentoTreeView>(form, "treeView").Nodes[0].Nodes[0];
			Assert.Equal(new[] { "Administração", "Produção" }, filial.Nodes.Cast<TreeNode>().Select(n => n.Text));
			Assert.True(form.Editor.EmInclusao);
			Assert.Equal("4", Texto("codigoTextBox"));
		}

		[Fact]
		public void Departamento_RestringeALista()
		{
			Abre();
			DepartamentoTreeView arvore = Campo<DepartamentoTreeView>(form, "treeView");

			arvore.SelectedNode = arvore.Nodes[0].Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "Administração");
			Application.DoEvents();
			Assert.Equal(new[] { "Ana Souza", "Carlos Pereira" }, Nomes());

			arvore.SelectedNode = arvore.Nodes[0];
			Application.DoEvents();
			Assert.Equal(3, Nomes().Length);
		}

		[Fact]
		public void Filtro_FiltraALista()
		{
			Abre();
			Form filtro = form.GetFiltroForm();
			filtro.Controls.Find("emp_nome", true)[0].Text = "lima";

			Campo<FiltroHelper<FuncionarioSimplificado>>(form, "filtroHelper").Filtra();
			Application.DoEvents();

			Assert.Equal(new[] { "Bruno Lima" }, Nomes());
			Assert.True(Campo<RadarStatusBar>(form, "radarStatusBar").ExibirFiltro);
		}

		[Fact]
		public void EscolherLinha_MostraOEmpregadoNasPastas()
		{
			Abre();

			EscolheLinha("Bruno Lima");

			Assert.False(form.Editor.EmInclusao);
			Assert.Equal("Bruno Lima", Texto("nomeTextBox"));
			Assert.Equal("03/11/1985", Texto("nascimentoTextBox"));
			Assert.Equal("01/08/2018", Texto("dataAdmissaoTextBox"));
			Assert.Equal("2", Texto("departamentoTextBox"));
		}

		[Fact]
		public void FechaEmpresa_LimpaATela()
		{
			Abre();
			EscolheLinha("Ana Souza");

			Executa(Campo<MenuItem>(form, "arquivoFecharEmpresaMenuItem"));

			Assert.False(RadarInstance.TemEmpresaAberta);
			Assert.Empty(Nomes());
			Assert.Equal("", Texto("nomeTextBox"));
		}

		[Fact]
		public void Atualizar_LeDeNovoOsEmpregados()
		{
			Abre();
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
			configurar.PerformSelect();
			MenuItem cpf = configurar.MenuItems.Cast<MenuItem>().First(m => m.Text == "CPF");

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

			Assert.Same(comandos.SobreCommand, comandos.GetCommand(Campo<MenuItem>(form, "ajudaSobreMenuItem")));
			Assert.Same(comandos.AjudaDoRadarCommand, comandos.GetCommand(Campo<MenuItem>(form, "ajudaAjudaRadarMenuItem")));
			Assert.Equal("&Sobre Empregados", Campo<MenuItem>(form, "ajudaSobreMenuItem").Text);
		}

		[Fact]
		public void Sair_FechaAJanela()
		{
			Abre();

			form.GetType().GetMethod("OnSair", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });
			Application.DoEvents();

			Assert.True(form.IsDisposed || !form.Visible);
		}

		/// <summary>Preenche os campos obrigatórios da inclusão.</summary>
		private void Preenche(string nome, string cpf)
		{
			foreach (var campo in new[] { Tuple.Create("nomeTextBox", nome), Tuple.Create("filialTextBox", "1"), Tuple.Create("nascimentoTextBox", "10/10/1990"),
				Tuple.Create("departamentoTextBox", "1"), Tuple.Create("cargoTextBox", "1"), Tuple.Create("vinculoTextBox", "10"), Tuple.Create("categoriaTextBox", "1"),
				Tuple.Create("escalaTextBox", "1"), Tuple.Create("ocorrenciaTextBox", "1"), Tuple.Create("sindicatoTextBox", "1") })
				Campo<Control>(form, campo.Item1).Text = campo.Item2;
			Campo<ComboBox>(form, "tipoLogradouroComboBox").SelectedIndex = 1;
			Campo<ComboBox>(form, "tipoRegimeJornadaComboBox").SelectedIndex = 1;
			Campo<DocumentosUserControl>(form, "documentosUserControl").SetCPFText(cpf);
		}

		private void Ok()
		{
			form.GetType().GetMethod("okButton_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });
			Application.DoEvents();
		}

		private Funcionario Gravado(string nome)
		{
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
			Assert.Equal(4u, gravado.Codigo);
			Assert.Equal("529.982.247-25", gravado.CPFFormatado);
			Assert.Contains("Zeca Teste", Nomes());
			Assert.True(form.Editor.EmInclusao);
		}

		[Fact]
		public void Incluir_SemCampoObrigatorio_NaoGravaEMostraAMensagemNaPastaDoCampo()
		{
			Abre();
			Preenche("Sem Sindicato", "529.982.247-25");
			Control sindicato = Campo<Control>(form, "sindicatoTextBox");
			sindicato.Text = "";

			Assert.NotNull(Atende<Form>(Ok, caixa => { }));

			Assert.Null(Gravado("Sem Sindicato"));
			var validador = Campo<WK.Windows.Forms.Validators.FormValidator>(form, "formValidatorFuncionario");
			Assert.Equal("Campo \"Sindicato\" deve ser informado.", validador.ErrorMessage);
			TabPage aba = Campo<TabPage>(form, "complementosTabPage");
			Assert.Same(aba, ((TabControl)aba.Parent).SelectedTab);
			ErrorProvider icone = Campo<ErrorProvider>(validador, "errorProvider");
			Assert.NotEqual("", icone.GetError(sindicato));
			sindicato.Text = "1";
			Assert.Equal("", icone.GetError(sindicato));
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
			Assert.Equal(1u, gravado.Codigo);
			Assert.Equal(3, RadarDados.Le<Funcionario>("0001", "funcionarios").Count);
		}

		private void Chama(string metodo)
		{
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
				Chama("aplicarButton_Click");

				Assert.True(rascunho.ExisteFuncionarioIncompleto);
				Assert.Equal("Rascunho Teste", rascunho.LeFuncionarioSerializado().Nome);
				Assert.False(new AutonomoSerialization(RadarInstance.EmpresaAtual).ExisteFuncionarioIncompleto);
			}
			finally
			{
				rascunho.ExcluiFuncionarioSerializado(RadarInstance.EmpresaAtual);
				rascunho.ExcluiFotoFuncionarioSerializado(RadarInstance.EmpresaAtual);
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
				Campo<Control>(form, "nomeTextBox").Text = "";

				Responde(Campo<MenuItem>(form, "cadastroEmpregadosMenuItem"), DialogResult.Yes);
				Assert.Equal("Rascunho Oferecido", Texto("nomeTextBox"));

				Responde(Campo<MenuItem>(form, "cadastroEmpregadosMenuItem"), DialogResult.No);
				Assert.False(rascunho.ExisteFuncionarioIncompleto);
				Assert.Equal("", Texto("nomeTextBox"));
			}
			finally
			{
				rascunho.ExcluiFuncionarioSerializado(RadarInstance.EmpresaAtual);
				rascunho.ExcluiFotoFuncionarioSerializado(RadarInstance.EmpresaAtual);
			}
		}

		[Fact]
		public void Excluir_ConfirmadoTiraOEmpregado()
		{
			Abre();
			EscolheLinha("Carlos Pereira");

			Responde(Campo<MenuItem>(form, "editarExcluirMenuItem"), DialogResult.Yes);

			Assert.Null(Gravado("Carlos Pereira"));
			Assert.DoesNotContain("Carlos Pereira", Nomes());
		}

		[Fact]
		public void CopiarCadastroCompleto_IncluiACopiaComOutroCodigo()
		{
			Abre();
			EscolheLinha("Bruno Lima");

			Chama("copiarEmpregadoFielmenteCommand_CommandExecute");
			Assert.True(form.Editor.EmInclusao);
			Assert.Equal("Bruno Lima", Texto("nomeTextBox"));
			Preenche("Bruno Lima", "111.444.777-35");
			Ok();

			Funcionario[] brunos = RadarDados.Le<Funcionario>("0001", "funcionarios").Where(f => f.Nome == "Bruno Lima").ToArray();
			Assert.Equal(2, brunos.Length);
			Assert.NotEqual(brunos[0].Codigo, brunos[1].Codigo);
		}

		[Fact]
		public void Propriedades_GravaAFormaDeAcessoDoCadastro()
		{
			Abre();
			FuncionarioBiz biz = ((FuncionarioRegistroEditor)form.Editor).Biz;
			using (PropriedadesForm propriedades = new PropriedadesForm { BizFuncionario = biz })
			{
				propriedades.Show();
				propriedades.FormaAcesso = TipoFormaAcesso.Manual;
				propriedades.okButton_Click(propriedades, EventArgs.Empty);
			}

			Assert.Equal(TipoFormaAcesso.Manual, biz.LePropriedadesCadastro().FormaAcesso);
			Assert.Equal(TipoFormaAcesso.Automatica, new AutonomoBiz(RadarInstance.EmpresaAtual).LePropriedadesCadastro().FormaAcesso);
		}

		[Fact]
		public void CodigoManual_InclusaoPedeOCodigoNaCaixaHabilitada()
		{
			Abre();
			FuncionarioBiz biz = ((FuncionarioRegistroEditor)form.Editor).Biz;
			biz.GravaPropriedadesCadastro(new PropriedadesCadastroFuncionario { FormaAcesso = TipoFormaAcesso.Manual });
			form.Editor.OnInclusao();

			Assert.True(Campo<Control>(form, "codigoTextBox").Enabled);
			Assert.Equal("0", Campo<Control>(form, "codigoTextBox").Text);
		}

		[Fact]
		public void Observacoes_AdicionadaEGravadaComOEmpregado()
		{
			Abre();
			EscolheLinha("Ana Souza");
			Preenche("Ana Souza", "111.444.777-35");
			Campo<Control>(form, "observacaoTextBox").Text = "Primeira observação";

			Campo<ItensEditor>(form, "observacaoItensEditor").Adiciona();
			Ok();

			Assert.Equal(new[] { "Primeira observação" }, Gravado("Ana Souza").Observacoes.Select(o => o.Observacao));
		}

		private T Atende<T>(Action abre, Action<T> acao) where T : Form
		{
			return Armazem.Atende(form, abre, acao);
		}

		/// <summary>Grava no empregado o histórico da admissão e outro, na data, com outro departamento.</summary>
		private static void NovoHistorico(string nome, DateTime inicio, uint departamento)
		{
			FuncionarioBiz biz = new FuncionarioBiz(RadarInstance.EmpresaAtual);
			Funcionario funcionario = biz.Busca(false).First(f => f.Nome == nome);
			funcionario.AdicionaHistorico(new HistoricoFuncionario(funcionario) { Inicio = funcionario.DataAdmissao });
			funcionario.AdicionaHistorico(new HistoricoFuncionario(funcionario) { Inicio = inicio, IdDepartamento = departamento });
			biz.Grava(ref funcionario);
		}

		[Fact]
		public void HistoricoDoDepartamento_ListaOsDepartamentosPorData()
		{
			Abre();
			NovoHistorico("Ana Souza", new DateTime(2025, 3, 1), 2);
			EscolheLinha("Bruno Lima");
			EscolheLinha("Ana Souza");
			string[] linhas = null;

			Atende<DepartamentoHistoricoForm>(() => Chama("historicoDepartamentobutton_Click"), janela => linhas = janela.Linhas);

			Assert.True(Campo<DepartamentoTextBox>(form, "departamentoTextBox").BotaoHistorico.Enabled);
			Assert.Equal(2, linhas.Length);
			Assert.StartsWith("01/03/2025 2 - Produção", linhas[1]);
		}

		[Fact]
		public void ListaDeHistoricos_ExcluiOHistoricoEscolhido()
		{
			Abre();
			NovoHistorico("Ana Souza", new DateTime(2025, 3, 1), 2);
			Funcionario ana = Gravado("Ana Souza");

			using (ListaHistoricoFuncionarioForm lista = new ListaHistoricoFuncionarioForm(ModoListaHistorico.Todos, ana, null, new Modulo[0], ((FuncionarioRegistroEditor)form.Editor).Biz))
			{
				Assert.Equal(2, lista.GetHistoricos().Length);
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
			Assert.Equal("Autônomos - " + RadarInstance.EmpresaAtual, form.Text);

			Executa(Campo<MenuItem>(form, "cadastroEmpregadosMenuItem"));
			Assert.Equal(3, Nomes().Length);
			Assert.Equal(TipoCategoria.Empregado, Campo<CategoriaTextBox>(form, "categoriaTextBox").TipoCategoria);
		}

		[Fact]
		public void CarregarAutonomo_CriaOAutonomoDoTerceiroEGravaO()
		{
			RadarDados.Grava("0001", "terceiros", new System.Collections.Generic.List<ContribuinteIndividual> {
				new ContribuinteIndividual { Id = 5, Nome = "Tina Terceira", CodigoCategoria = 13, TipoTerceiro = TipoTerceiro.Autonomo } });
			Abre();
			Executa(Campo<MenuItem>(form, "cadastroAutonomosMenuItem"));

			Atende<ConversaoTerceiroAutonomoForm>(() => Executa(Campo<MenuItem>(form, "carregarAutonomoMnuItem")), janela =>
			{
				Campo<TerceiroTextBox>(janela, "terceiroTextBox").Text = "5";
				janela.GetType().GetMethod("criarButton_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(janela, new object[] { janela, EventArgs.Empty });
			});
			Assert.Equal("Tina Terceira", Texto("nomeTextBox"));
			Preenche("Tina Terceira", "529.982.247-25");
			Ok();

			Assert.Contains("Tina Terceira", new AutonomoBiz(RadarInstance.EmpresaAtual).Busca(false).Select(f => f.Nome));
		}

		[Fact]
		public void AdmissaoPreliminar_PreencheOCadastroNovo()
		{
			RadarDados.Grava("0001", AdmissaoPreliminarBiz.Arquivo, new System.Collections.Generic.List<AdmissaoPreliminar> {
				new AdmissaoPreliminar { Id = 7, IdFilial = 1, Nome = "Paula Prévia", DataNascimento = new DateTime(1995, 2, 3), DataAdmissao = new DateTime(2025, 6, 2), CPF = "529.982.247-25", Cargo = 1 } });
			Abre();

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
			Inicia("0001", "R=1|2");
			Assert.Equal("Ana Souza", Texto("nomeTextBox"));
			Preenche("Ana Souza", "111.444.777-35");

			Ok();

			Assert.Equal("Bruno Lima", Texto("nomeTextBox"));
			Assert.False(form.Editor.EmInclusao);
		}

		// Regras

		[Fact]
		public void EnderecoComercial_GravadoEMostradoComoComercial()
		{
			Abre();
			EscolheLinha("Carlos Pereira");
			Preenche("Carlos Pereira", "111.444.777-35");
			Campo<RadioButton>(form, "endComercialRadioButton").Checked = true;
			Ok();

			Assert.Equal(TipoEndereco.Comercial, Gravado("Carlos Pereira").Endereco.TipoEndereco);
			EscolheLinha("Ana Souza");
			EscolheLinha("Carlos Pereira");
			Assert.True(Campo<RadioButton>(form, "endComercialRadioButton").Checked);
		}

		[Fact]
		public void DadosDeEstrangeiro_HabilitadosSoParaEstrangeiros()
		{
			Abre();
			TipoNacionalidadeComboBox nacionalidade = Campo<TipoNacionalidadeComboBox>(form, "nacionalidadeComboBox");
			Control estrangeiro = Campo<DadosEstrangeiroUserControl>(form, "dadosEstrangeiroUserControl").Controls[0];

			nacionalidade.TipoNacionalidadeSelecionado = TipoNacionalidade.Estrangeira;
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
			Assert.Equal(10, PermissoesFuncionario.NovoDependentes);
			Assert.Equal(12, PermissoesFuncionario.NovoBancos);
			Assert.Equal(15, PermissoesFuncionario.NovoSalario);
			Assert.Equal(37, PermissoesFuncionario.NovoCedido);
			Assert.Equal(PermissoesFuncionario.ConsultarCedido, (int)TipoPermissaoFuncionario.AcessarRHCedidoConsultar);
			Assert.True(Enum.GetNames(typeof(TipoPermissaoFuncionario)).Length > 38);
		}

		private static ref Funcionario Autonomo(string nome)
		{
			Funcionario[] novo = { new Funcionario { Codigo = 1, Nome = nome, IdFilial = 1, DataAdmissao = new DateTime(2023, 5, 1) } };
			return ref novo[0];
		}
	}
}
