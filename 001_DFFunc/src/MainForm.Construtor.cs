/*
 * Implements the part of the employee-registration main form that wires the form up, swaps the
 * record type being edited, and decides which tabs and controls are usable. The constructor
 * registers the form with the integration classes and subscribes to company open and close events.
 * It must call InitializeComponent before touching any designer control. Setting
 * TipoCadastroEmpregado picks a Biz object, reloads one simplified list into the editor, the
 * filter helper and the grid, then re-enables tabs by permission. Assemblies and user controls for
 * the Folha and Ponto modules are loaded by reflection on first use and cached in fields.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using WK;
using WK.Objetos;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.eSocial;
using WK.Radar.Integracao;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Windows;
using WK.Windows.Filtro;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using WKLConxNet;
using Syncfusion.Windows.Forms.Grid;
using WK.Windows.Filtro.Objetos;
using DialogResult = System.Windows.Forms.DialogResult;

namespace DFFunc
{
	public partial class MainForm : RadarMainForm, IVerificardorInconsistenciaseSocialForm, IGDIntegracaoNet, IBaseIntegracaoNet, IIntegracaoOcorrenciasNet
	{
		/// <summary>
		/// Lazily created list. GetCodigo consumes it from the front, one code per call.
		/// </summary>
		private List<uint> CodigosEdicao
		{
			get { return codigosEdicao ?? (codigosEdicao = new List<uint>()); }
		}
		
		private bool ContratoVerdeAmarelo
		{
			get { return verdeAmareloCheckBox.Checked; }
		}
		
		private RadarPersonalizacaoBaseInfo RadarPersonalizacaoBaseInfo
		{
			get { return RadarInstance.LePersonalizacaoEmpresaAtual(RadarInstance.EmpresaAtual); }
		}

		/// <summary>
		/// Takes the first stored code and removes it, returning 0 when the list is empty. Remove
		/// deletes only the first equal entry, so [5, 5, 7] yields 5 and leaves [5, 7].
		/// </summary>
		private uint GetCodigo()
		{
			if (CodigosEdicao.Count == 0)
			{
				return 0;
			}

			uint codigo = CodigosEdicao.FirstOrDefault();

			CodigosEdicao.Remove(codigo);

			return codigo;
		}

		/// <summary>
		/// Hides base.Editor with a typed view. The constructor assigns a
		/// FuncionarioRegistroEditor, so the cast succeeds unless base.Editor is later replaced
		/// with another type.
		/// </summary>
		internal FuncionarioRegistroEditor Editor
		{
			get
			{
				return base.Editor as FuncionarioRegistroEditor;
			}
		}

		public bool CarregandoAutonomo { get; set; }

		/// <summary>
		/// The constructor starts this as an empty array. While it is empty, PossuiFolha and
		/// PossuiPonto fall back to DeveMostrarDadosDoModulo.
		/// </summary>
		private Modulo[] Modulos { get; set; }

		private HistoricoFuncionario HistoricoEdicao { get; set; }

		/// <summary>
		/// Assigning the current value returns at once, so the reload below runs only on a real
		/// change. The field is stored first because HabilitaValidators and
		/// HabilitarCamposSomenteEmpregado read the property back.
		/// </summary>
		public TipoCadastroEmpregado TipoCadastroEmpregado
		{
			get { return tipoCadastroEmpregado; }
			set
			{
				if (tipoCadastroEmpregado == value)
				{
					return;
				}

				tipoCadastroEmpregado = value;
				wkGrid.TrocaTipoCadastroEmpregado(value);

				// Validators run only for Empregado. Autonomo and ProcTrabalhista records skip
				// them.
				HabilitaValidators(TipoCadastroEmpregado == TipoCadastroEmpregado.Empregado);
				HabilitarCamposSomenteEmpregado(TipoCadastroEmpregado);
				codigoTextBox.TipoCadastroEmpregado = value;

				// Editor.Biz is chosen before BuscaSimplificado below, so the list comes from the
				// new record type. Any enum value not listed here leaves the previous Biz in
				// place.
				switch (tipoCadastroEmpregado)
				{
					case TipoCadastroEmpregado.Autonomo :
						Editor.Biz = new AutonomoBiz();
						break;
					case TipoCadastroEmpregado.Empregado :
						Editor.Biz = new FuncionarioBiz();
						break;
					case TipoCadastroEmpregado.ProcTrabalhista :
						Editor.Biz = new TerceiroProcTrabBiz();
						break;
				}
				
				// One result feeds both consumers: the editor gets an ArrayList copy of it and the
				// filter helper gets the list itself. FiltrarCampos then reapplies the current
				// filter fields to the new source.
				var existentes = Editor.Biz.BuscaSimplificado();
                Editor.SetDataSource(new ArrayList(existentes));
                filtroHelper.SetDataSource(existentes);
				
				filtroHelper.FiltrarCampos();

				// The cedido tab follows its consult permission. HabilitarAbasSemUserControl then
				// disables its plain controls for every record type.
				wkTabControl.EnableTab(cedidoTabPage,possuiPermissao[(int)TipoPermissaoFuncionario.AcessarRHCedidoConsultar]);
				HabilitarAbasSemUserControl(cedidoTabPage, false);

				wkTabControl.EnableTab(webTabPage, possuiPermissao[(int)TipoPermissaoFuncionario.AcessarRHInformacoesWebConsultar]);
				// Controls on the web tab stay editable only for Empregado records.
				HabilitarAbasSemUserControl(webTabPage, value == TipoCadastroEmpregado.Empregado);
				
				// The Ponto tab is adjusted only when that module is present. Otherwise it is left
				// as it was.
				if (PossuiPonto)
				{
					wkTabControl.EnableTab(pontoTabPage, possuiPermissao[(int)TipoPermissaoFuncionario.AcessarRHPontoConsultar]);
					HabilitarAbasSemUserControl(pontoTabPage, value == TipoCadastroEmpregado.Empregado);
				}
				
                // The grid is reloaded last, after the editor and filter sources have been
                // replaced.
                wkGrid.Reload();
			}
		}

		/// <summary>
		/// A null tab is ignored, which covers tabs that do not exist for the current module set.
		/// ignoreChilds protects direct children of the tab from the change.
		/// </summary>
		private void HabilitarAbasSemUserControl(TabPage aba, bool habilitar, params Control[] ignoreChilds)
		{
			if (aba == null)
			{
				return;
			}

			InternalHabilitarAbasSemUserControl(aba, habilitar, ignoreChilds);
		}

		/// <summary>
		/// Walks the tree depth-first. Recursive calls pass an empty ignore list, so only direct
		/// children of the first parent can be skipped. Labels, GroupBoxes and Panels keep their
		/// own Enabled state while their children are still set. For example, a TextBox inside a
		/// Panel gets habilitar and the Panel is untouched.
		/// </summary>
		private void InternalHabilitarAbasSemUserControl(Control parent, bool habilitar, params Control[] ignoreChilds)
		{
			foreach (Control child in parent.Controls)
			{
				if (child != null && !ignoreChilds.Contains(child))
				{
					if (child.HasChildren)
					{
						InternalHabilitarAbasSemUserControl(child, habilitar, new Control[0]);
					}

					if (!(child is Label) && !(child is GroupBox) && !(child is Panel))
					{
						child.Enabled = habilitar;
					}
				}
			}
		}

		/// <summary>
		/// Reads HistoricoEdicao, so that property must already be set.
		/// </summary>
		private bool HistoricoInicial()
		{
			return HistoricoInicial(HistoricoEdicao);
		}

		/// <summary>
		/// True when the history entry starts on the admission date or has a zeroed start date. An
		/// entry whose Inicio equals its DataAdmissao counts as the initial one.
		/// </summary>
		private bool HistoricoInicial(HistoricoFuncionario historico)
		{
			return historico.DataAdmissao == historico.Inicio || historico.Inicio.EhDataZerada();
		}

		private LimitesCalculosFuncionario Limites { get; set; }

		/// <summary>
		/// Limites must be set before this is read. A non-zero date for either the last calculation
		/// or the last apuração counts as a calculation done.
		/// </summary>
		private bool TemCalculoEfetuado
		{
			get { return !Limites.DataUltimoCalculo.EhDataZerada() || !Limites.DataUltimaApuracao.EhDataZerada(); }
		}

		/// <summary>
		/// Created on first access with AutoCreateTab false, so it does not add a tab by itself.
		/// </summary>
		public CamposMngrIEx CamposExtra
		{
			get { return camposExtra ?? (camposExtra = new CamposMngrIEx(wkTabControl, ProcessoIEx.CamposInfPlusFuncionario) {AutoCreateTab = false}); }
		}

		/// <summary>
		/// Lazily creates an empty dictionary. Assigning null makes the next read create a fresh
		/// one.
		/// </summary>
		public Dictionary<int, GerenciadorControlesPermissoes> GerenciadorControles
		{
			get { return gerenciadorControles ?? (gerenciadorControles = new Dictionary<int, GerenciadorControlesPermissoes>()); }
			set { gerenciadorControles = value; }
		}

		/// <summary>
		/// Reading this forces CamposExtra to be created.
		/// </summary>
		private bool TemInfoPlus { get { return CamposExtra.TemDefProcesso(); } }

        /// <summary>
        /// Matches entries by PermissaoTotal only. An existing entry has just its Controls replaced
        /// and keeps its consult permission. The field is read directly, and Linq throws on a null
        /// source, so ControlesPermissoesFuncionario must have built the list first.
        /// </summary>
        private void AtualizaControlesInfoPlus(int permissaoTotal, int permissaoConsultar, Control.ControlCollection controls)
        {
            ControlesPermissoes controle = controlesPermissoes.FirstOrDefault(x => x.PermissaoTotal == permissaoTotal);

            if (controle != null)
            {
                controle.Controls = controls;
            }
            else
            {
                controlesPermissoes.Add(new ControlesPermissoes(permissaoTotal, permissaoConsultar, controls));
            }
        }

        /// <summary>
        /// The list is built once, on first read. Each entry pairs a full-access permission and a
        /// consult permission with a tab's control collection. The module checks and the
        /// infoPlusTabPage check run only at that moment, and this getter does not rebuild the list
        /// later.
        /// </summary>
        private IEnumerable<ControlesPermissoes> ControlesPermissoesFuncionario
        {
            get
            {
                if (controlesPermissoes == null)
                {
                    controlesPermissoes = new List<ControlesPermissoes>();
                    controlesPermissoes.Add(new ControlesPermissoes((byte)TipoPermissaoFuncionario.AcessarRHIdentificacao, (byte)TipoPermissaoFuncionario.AcessarRHIdentificacaoConsultar, dadospessoaisTabPage.Controls));
                    controlesPermissoes.Add(new ControlesPermissoes((byte)TipoPermissaoFuncionario.AcessarRHDocumentos, (byte)TipoPermissaoFuncionario.AcessarRHDocumentosConsultar, documentosTabPage.Controls));
                    controlesPermissoes.Add(new ControlesPermissoes((byte)TipoPermissaoFuncionario.AcessarRHEstrangeiros, (byte)TipoPermissaoFuncionario.AcessarRHEstrangeirosConsultar, estrangeirosTabPage.Controls));
                    controlesPermissoes.Add(new ControlesPermissoes((byte)TipoPermissaoFuncionario.AcessarRHComplementos, (byte)TipoPermissaoFuncionario.AcessarRHComplementosConsultar, complementosTabPage.Controls));
                    controlesPermissoes.Add(new ControlesPermissoes((byte)TipoPermissaoFuncionario.AcessarRHDadosBancarios, (byte)TipoPermissaoFuncionario.AcessarRHDadosBancariosConsultar, dadosBancariosTabPage.Controls));
                    controlesPermissoes.Add(new ControlesPermissoes((byte)TipoPermissaoFuncionario.AcessarRHSalario, (byte)TipoPermissaoFuncionario.AcessarRHSalarioConsultar, salarioTabPage.Controls));
                    controlesPermissoes.Add(new ControlesPermissoes((byte)TipoPermissaoFuncionario.AcessarRHEndereco, (byte)TipoPermissaoFuncionario.AcessarRHEnderecoConsultar, enderecoTabPage.Controls));
                    controlesPermissoes.Add(new ControlesPermissoes((byte)TipoPermissaoFuncionario.AcessarRHInformacoesWeb, (byte)TipoPermissaoFuncionario.AcessarRHInformacoesWebConsultar, webTabPage.Controls));
                    controlesPermissoes.Add(new ControlesPermissoes((byte)TipoPermissaoFuncionario.AcessarRHObservacoes, (byte)TipoPermissaoFuncionario.AcessarRHObservacoesConsultar, observacoesTabPage.Controls));

                    // Tabs that belong to the Folha module are added only when that module is
                    // present.
                    if (PossuiFolha)
                    {
                        controlesPermissoes.Add(new ControlesPermissoes((byte)TipoPermissaoFuncionario.AcessarRHDependentes, (byte)TipoPermissaoFuncionario.AcessarRHDependentesConsultar, dependentesTabPage.Controls));
                        controlesPermissoes.Add(new ControlesPermissoes((byte)TipoPermissaoFuncionario.AcessarRHContrato, (byte)TipoPermissaoFuncionario.AcessarRHContratoConsultar, contratoTabPage.Controls));
                        controlesPermissoes.Add(new ControlesPermissoes((byte)TipoPermissaoFuncionario.AcessarRHTemporario, (byte)TipoPermissaoFuncionario.AcessarRHTemporarioConsultar, temporarioTabPage.Controls));
                        controlesPermissoes.Add(new ControlesPermissoes((byte)TipoPermissaoFuncionario.AcessarRHEstagiario, (byte)TipoPermissaoFuncionario.AcessarRHEstagiarioConsultar, estagiarioTabPage.Controls));
                        controlesPermissoes.Add(new ControlesPermissoes((byte)TipoPermissaoFuncionario.AcessarRHCedido, (byte)TipoPermissaoFuncionario.AcessarRHCedidoConsultar, cedidoTabPage.Controls));
                        controlesPermissoes.Add(new ControlesPermissoes((byte)TipoPermissaoFuncionario.AcessarRHAprendiz, (byte)TipoPermissaoFuncionario.AcessarRHAprendizConsultar, aprendizTabPage.Controls));
                    }

                    if (PossuiPonto)
                    {
                        controlesPermissoes.Add(new ControlesPermissoes((byte)TipoPermissaoFuncionario.AcessarRHPonto, (byte)TipoPermissaoFuncionario.AcessarRHPontoConsultar, pontoTabPage.Controls));
                    }

                    // infoPlusTabPage may be null, and then no Info Plus entry is added.
                    if (infoPlusTabPage != null)
                    {
                        controlesPermissoes.Add(new ControlesPermissoes((byte)TipoPermissaoFuncionario.AcessarRHInformacoesPlusEditar, (byte)TipoPermissaoFuncionario.AcessarRHInformacoesPlusConsultar, infoPlusTabPage.Controls));
                    }
                }

                return controlesPermissoes;
            }
        }

		/// <summary>
		/// Modulos is set to an empty array and base.Editor is assigned before InitializeComponent,
		/// so code that runs during initialization finds both ready. Every reference to a designer
		/// control comes after InitializeComponent.
		/// </summary>
		public MainForm()
		{
			CGDIntegracaoNet.SetInterfaceForm(this);
			CIntegracaoOcorrenciasNet.SetInterfaceForm(this);

			Modulos = new Modulo[0];
			base.Editor = new FuncionarioRegistroEditor();

			RadarInstance.FechouEmpresa += OnFechouEmpresa;
			RadarInstance.InicializouEmpresa += OnInicializouEmpresa;

			GeraLogProdutividade = true;
			Funcao = (byte) Funcionalidades.Cadastramento;

			InitializeComponent();

            // ReSharper disable once VirtualMemberCallInConstructor
            WKInitializeForm();

			ConfiguraToolBar();
			
			// These members are set on the type, so every instance of the form shares the same
			// command list and controls.
			GerenciadorControlesPermissoes.CommandList = radarCommandList;
			GerenciadorControlesPermissoes.AdicionaControls(new Control[] { okButton, cancelarButton, aplicarButton });

			// Each of these boxes gets a handler that opens the history of its own field.
			sindicatoTextBox.AtivaExibicaoHistorico(historicoSindicatoButton_Click);
			escalaTextBox.AtivaExibicaoHistorico(historicoEscalasButton_Click);
			centroCustoTextBox.AtivaExibicaoHistorico(historicoCentroCustoButton_Click);
			lotacaoTextBox.AtivaExibicaoHistorico(historicoLotacaoButton_Click);
			departamentoTextBox.AtivaExibicaoHistorico(historicoDepartamentobutton_Click);
			cargoTextBox.AtivaExibicaoHistorico(historicoCargoButton_Click);
			vinculoTextBox.AtivaExibicaoHistorico(historicoVinculoButton_Click);
			categoriaTextBox.AtivaExibicaoHistorico(historicoCategoriaButton_Click);
			ocorrenciaTextBox.AtivaExibicaoHistorico(historicoOcorrenciaButton_Click);

			tipoLogradouroComboBox.EnumType = typeof(TipoLogradouro);

			cepTextBox.CEPChanged += cepTextBox_CEPChanged;
			cepTextBox.VerificaSugestao += cepTextBox_VerificaSugestao;

            // One flag per name in TipoPermissaoFuncionario, read by casting a value to int. Each
            // value used as an index must therefore be below the count of names.
            possuiPermissao = new bool[Enum.GetNames(typeof(TipoPermissaoFuncionario)).Length];

			// The bank-data validators join the form's validator, so they run together with the
			// form's own checks.
			formValidatorFuncionario.Validators.Add(dadosBancariosUserControl.AgenciaExcedeNumericValidator);
			formValidatorFuncionario.Validators.Add(dadosBancariosUserControl.ChavePixCustomValidator);

			historicoTextBox.AtivaExibicaoHistorico(historicoButton_Click);

			// Lotação lookups use a TerceiroFiltro restricted to lotação records.
			lotacaoTextBox.Filtro = new TerceiroFiltro();
			lotacaoTextBox.Filtro.Lotacao = true;

			// Fills the combo with the descriptions of every TipoInscricao except Nenhum, CNO and
			// Indefinido.
			var listaTipoInscricao = new List<string>();
			foreach (TipoInscricao tipoInscricao in Enum.GetValues(typeof(TipoInscricao)))
			{
				switch (tipoInscricao)
				{
					case TipoInscricao.Nenhum :
					case TipoInscricao.CNO :
					case TipoInscricao.Indefinido :
						break;
					default :
						listaTipoInscricao.Add(tipoInscricao.GetDescricao()); break;
				}
			}

			// ReSharper disable once CoVariantArrayConversion
			tipoInscricaoComboBox.Filtro = listaTipoInscricao.ToArray();

			observacaoItensEditor.TipoDadoEdicao = typeof(ObservacaoFuncionario);
			observacaoCargoTextBox.DiretorioAjuda = RadarInstalacao.DiretorioAjuda;
			// The help file name is the module name plus ".ContextHelp".
			observacaoCargoTextBox.ContextHelpFileName = RadarInstance.Modulo + ".ContextHelp";
		}

        /// <summary>
        /// Saves the grid's display mode and switches to Normal for the reload, all inside
        /// BeginUpdate/EndUpdate. It then restores the original mode. The status bar shows the
        /// filter marker whenever any field is filtered.
        /// </summary>
        private void filtroHelper_OnFiltrar(object sender, OnFiltrarEventArgs<FuncionarioSimplificado> args)
        {
            var exibicaoOriginal = wkGrid.Exibicao;

            wkGrid.GridControl.BeginUpdate();
            wkGrid.Exibicao = FuncionarioSimplificadoGrid.TipoExibicao.Normal;

            var existentes = new ArrayList(args.ListaFiltrada.ToArray());

            Editor.SetDataSource(existentes);
            radarStatusBar.ExibirFiltro = args.CamposFiltrados.Any();
            wkGrid.Reload();
            wkGrid.Exibicao = exibicaoOriginal;
            wkGrid.GridControl.EndUpdate();

            // Short-circuit evaluation means Selecionados[0] is read only when a serialized
            // incomplete employee exists. The editor returns to inclusion unless that employee's
            // Id matches the selected record.
            if (!funcSerialization.ExisteFuncionarioIncompleto || funcSerialization.LeFuncionarioSerializado().Id != ((Funcionario)Editor.Selecionados[0].Editado).Id)
            {
                Editor.OnInclusao();
            }
        }

        /// <summary>
        /// Runs the filter again and keeps only the Ids of the matching records.
        /// </summary>
        private List<uint> GetIdsFiltrados()
        {
            return filtroHelper.FiltrarCampos().Select(x => x.Id).ToList();
        }
		
		public override Form GetFiltroForm()
		{
			return filtroForm;
		}

		/// <summary>
		/// Either the right to include records or the AlterarFuncionario company permission is
		/// enough to open the form.
		/// </summary>
		public override bool PossuiPermissao()
		{
			return PodeIncluirRegistros() || RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RecursosHumanos, TipoPermissaoEmpresarialRH.AlterarFuncionario));
		}

		/// <summary>
		/// A missing company, or a permission that is not a PermissaoFuncionario, yields null here,
		/// and then the result is false.
		/// </summary>
		public override bool PodeIncluirRegistros()
		{
			var permissao = RadarInstance.EmpresaAtual?.UsuarioRH.GetPermissao(TipoPermissaoRH.Funcionario) as PermissaoFuncionario;
			return (permissao != null && permissao.PodeAbrirTelaFuncionario(TemInfoPlus) && RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RecursosHumanos, TipoPermissaoRH.IncluirFuncionario)));
		}

		/// <summary>
		/// A non-empty Modulos list decides on its own. Only when it is empty is
		/// DeveMostrarDadosDoModulo asked. PossuiPonto follows the same rule.
		/// </summary>
		private bool PossuiFolha
		{
			get { return Modulos.Any() ? Modulos.Contains(Modulo.Folha) : DeveMostrarDadosDoModulo(Modulo.Folha); }
		}

        private bool PossuiPonto
        {
			get { return Modulos.Any() ? Modulos.Contains(Modulo.Ponto) : DeveMostrarDadosDoModulo(Modulo.Ponto); }
		}

		/// <summary>
		/// Loaded from the GAC on first use and cached. If the load fails, the field stays null and
		/// WKBizException is thrown, so the next access tries again. The other assembly properties
		/// below follow the same pattern.
		/// </summary>
		public Assembly AssemblyFolhaObjetos
		{
			get
			{
				if (assemblyFolhaObjetos == null)
				{
                    assemblyFolhaObjetos = ReflectionHelper.LoadAssemblyFromGACPartialName("WK.Radar.Folha.Objetos", "FP");

					if (assemblyFolhaObjetos == null)
					{
						throw new WKBizException("Não foi possível localizar o assembly 'WK.Radar.Folha.Objetos.dll'. É necessário reinstalar o produto");
					}
				}
				
				return assemblyFolhaObjetos;
			}
		}

        /// <summary>
        /// Created by reflection on first access with the company that is current at that moment.
        /// The getter does not recreate it later. GetType with throwOnError true throws if the
        /// class is absent.
        /// </summary>
        private dynamic TransferenciaSemOnusBiz
        {
            get
            {
                if (transferenciaSemOnusBiz == null)
                {
                    string classe = "WK.Radar.Folha.Biz.TransferenciaSemOnusBiz";
                    var type = AssemblyFolhaBiz.GetType(classe, true);
                    transferenciaSemOnusBiz = Activator.CreateInstance(type, new object[] {RadarInstance.EmpresaAtual});
                }

                return transferenciaSemOnusBiz;
            }
        }

		/// <summary>
		/// Acesso ao assembly de Biz da Folha (por demanda de caso).
		/// </summary>
		/// <exception cref="WKBizException">Se não encontrou o assembly.</exception>
		public Assembly AssemblyFolhaBiz
		{
			get
			{
				if (assemblyFolhaBiz == null)
				{
					assemblyFolhaBiz = ReflectionHelper.LoadAssemblyFromGACPartialName("WK.Radar.Folha.Biz", "FP");
					if (assemblyFolhaBiz == null)
					{
						throw new WKBizException("Não foi possível localizar o assembly 'WK.Radar.Folha.Biz.dll'. É necessário reinstalar o produto");
					}
				}

				return assemblyFolhaBiz;
			}
		}

		/// <summary>
		/// Created once by reflection from the eSocial assembly, with the current company and
		/// TipoIdentificacaoAmbiente.Desenvolvimento as constructor arguments.
		/// </summary>
		private object FuncionarioeSocialBiz
		{
			get
			{
				if (funcionarioeSocialBiz == null)
				{
					var type = AssemblyFolhaeSocial.GetType("WK.Radar.Folha.eSocial.Biz.FuncionarioeSocialBiz", true);
					funcionarioeSocialBiz = Activator.CreateInstance(type, RadarInstance.EmpresaAtual, TipoIdentificacaoAmbiente.Desenvolvimento);
				}

				return funcionarioeSocialBiz;
			}
		}

		public Assembly AssemblyFolhaeSocial
		{
			get
			{
				if (assemblyFolhaeSocial == null)
				{
					assemblyFolhaeSocial = ReflectionHelper.LoadAssemblyFromGACPartialName("WK.Radar.Folha.eSocial", "FP");
					if (assemblyFolhaeSocial == null)
					{
						throw new WKBizException("Não foi possível localizar o assembly 'WK.Radar.Folha.eSocial.dll'. É necessário reinstalar o produto");
					}
				}

				return assemblyFolhaeSocial;
			}
		}

		public Assembly AssemblyFolhaWindows
		{
			get
			{
				if (assemblyFolhaWindows == null)
				{
                    assemblyFolhaWindows = ReflectionHelper.LoadAssemblyFromGACPartialName("WK.Radar.Folha.Windows", "FP");

					if (assemblyFolhaWindows == null)
					{
						throw new WKBizException("Não foi possível localizar o assembly 'WK.Radar.Folha.Windows.dll'. É necessário reinstalar o produto");
					}
				}

				return assemblyFolhaWindows;
			}
		}

		public Assembly AssemblyPontoObjetos
		{
			get
			{
				if (assemblyPontoObjetos == null)
				{
					assemblyPontoObjetos = ReflectionHelper.LoadAssemblyFromGACPartialName("WK.Radar.Ponto.Objetos", "PN");
					if (assemblyPontoObjetos == null)
					{
						throw new WKBizException("Não foi possível localizar o assembly 'WK.Radar.Ponto.Objetos.dll'. É necessário reinstalar o produto");
					}
				}

				return assemblyPontoObjetos;
			}
		}

		public Assembly AssemblyPontoWindows
		{
			get
			{
				if (assemblyPontoWindows == null)
				{
					assemblyPontoWindows = ReflectionHelper.LoadAssemblyFromGACPartialName("WK.Radar.Ponto.Windows", "PN");
					if (assemblyPontoWindows == null)
					{
						throw new WKBizException("Não foi possível localizar o assembly 'WK.Radar.Ponto.Windows.dll'. É necessário reinstalar o produto");
					}
                }

				return assemblyPontoWindows;
			}
		}
		
		/// <summary>
		/// The non-short-circuit | evaluates both permission checks. Either check alone grants
		/// access to salary adjustment.
		/// </summary>
		private void PermitirAcessoReajusteSalarial()
		{
			possuiPermissaoReajusteSalarial = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.Folha, TipoPermissaoFolha.IncluirReajusteSalarial)) |
			                                  RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.Folha, TipoPermissaoFolha.ReajuteSalarialProjetado));
		}

		private void HabilitaCamposCodigo()
		{
			// In inclusion the code box is editable (in Manual the user types the code), and
			// only its validator runs. In editing the code is fixed, only the new-code box's
			// validator runs, and that box is editable unless the access is Manual.
			var tipoFormaAcesso = Editor.Biz.LePropriedadesCadastro().FormaAcesso;

			if (Editor.EmInclusao)
			{
				codigoTextBox.Enabled = true;
				novoCodigoTextBox.Enabled = false;
				novoCodigoCustomValidator.Enabled = false;
				codigoCustomValidator.Enabled = true;
			}
			else
			{
				codigoTextBox.Enabled = false;
				novoCodigoTextBox.Enabled = tipoFormaAcesso != TipoFormaAcesso.Manual;
				novoCodigoCustomValidator.Enabled = true;
				codigoCustomValidator.Enabled = false;
			}
		}
		
		/// <summary>
		/// With the Folha module present, creates the six user controls by reflection. GetType
		/// throws if a class is missing, and the as cast yields null if a type is not a
		/// FuncionarioDataUserControl. Without the module, each control is disposed if it exists
		/// and its field is cleared.
		/// </summary>
		private void InstanciaUserControlsFolha()
		{
			if (PossuiFolha)
			{
				var type = AssemblyFolhaWindows.GetType("WK.Radar.Folha.Windows.FuncionarioUserControl.DependentesUserControl", true);
				dependentesUserControl = Activator.CreateInstance(type) as FuncionarioDataUserControl;

				type = AssemblyFolhaWindows.GetType("WK.Radar.Folha.Windows.FuncionarioUserControl.ContratosUserControl", true);
				contratoUserControl = Activator.CreateInstance(type) as FuncionarioDataUserControl;

				type = AssemblyFolhaWindows.GetType("WK.Radar.Folha.Windows.FuncionarioUserControl.TemporarioUserControl", true);
				temporarioUserControl = Activator.CreateInstance(type) as FuncionarioDataUserControl;

				type = AssemblyFolhaWindows.GetType("WK.Radar.Folha.Windows.FuncionarioUserControl.EstagiarioUserControl", true);
				estagiarioUserControl = Activator.CreateInstance(type) as FuncionarioDataUserControl;
				
				type = AssemblyFolhaWindows.GetType("WK.Radar.Folha.Windows.FuncionarioUserControl.AprendizUserControl", true);
				aprendizUserControl = Activator.CreateInstance(type) as FuncionarioDataUserControl;

				type = AssemblyFolhaWindows.GetType("WK.Radar.Folha.Windows.FuncionarioUserControl.CaracteristicasFisicasUserControl", true);
				caracteristicasUserControl = Activator.CreateInstance(type) as FuncionarioDataUserControl;
			}
			else
			{
				dependentesUserControl?.Dispose();
				dependentesUserControl = null;

				contratoUserControl?.Dispose();
				contratoUserControl = null;

				temporarioUserControl?.Dispose();
				temporarioUserControl = null;

				estagiarioUserControl?.Dispose();
				estagiarioUserControl = null;
				
				aprendizUserControl?.Dispose();
				aprendizUserControl = null;

				caracteristicasUserControl?.Dispose();
				caracteristicasUserControl = null;
			}
		}
		
		/// <summary>
		/// Same pattern for the single Ponto user control: it is created when the module is
		/// present, and otherwise disposed if it exists and cleared.
		/// </summary>
		private void InstanciaUserControlsPonto()
		{
			if (PossuiPonto)
			{
				var type = AssemblyPontoWindows.GetType("WK.Radar.Ponto.Windows.FuncionarioUserControl.PontoUserControl", true);
				pontoUserControl = Activator.CreateInstance(type) as FuncionarioDataUserControl;
			}
			else
			{
				pontoUserControl?.Dispose();
				pontoUserControl = null;
			}
		}
	}
}
