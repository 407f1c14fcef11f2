/*
 * Part of the employee register form: it wires the data binder's lifecycle events, prepares the
 * screen for each record and reacts to what each binder operation reports. The constructor
 * subscribes the handlers and MainForm_Load builds the filter, registers the bound controls,
 * combos and commands. After that the Editar and Feedback handlers drive most behaviour. The
 * current record is always formDataBinder.Data cast to Funcionario, and several fields carry state
 * between handlers: codigosEdicao for codes the integration session may not edit,
 * tipoCadastroEmpregado, possuiPermissaoReajusteSalarial, the carregouTab flags and
 * ultimaOperacao. Navigation checks integration access to lock or unlock the panel, and separate
 * paths handle manual and category salary adjustments, the observation grid and the cost-centre
 * transfer dialogs.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading.Tasks;
using WK.Radar;
using WK.Radar.Windows;
using WK.Windows.Forms;
using WK.Core;
using WK.Core.Data;
using WK.Core.DataContracts.Cadastro;
using WK.Radar.Data;
using WK.Core.DataContracts.Output;
using WK.Windows;
using WK.Windows.Forms.Validators;
using WK.Radar.Integracao;
using WK.Radar.Integracao.AssemblyCollections;
using WKLConxNet;
using ContratosFolha = WK.Radar.DataContracts.Folha;

using WKLConxNetIntegracaoBase = WKLConxNet.IEntradaIntegracaoBase;
using WKLConxNetSolicitanteBase = WKLConxNet.OcorrenciaBase;
using WKLConxNetResolvedorBase = WKLConxNet.IResolvedorBase;
using WK.Radar.Objetos;
using System.Linq;
using WK.Radar.Biz;
using WK.Radar.Data.eSocial;
using WK.Radar.eSocial;
using WK.Radar.DataContracts.Cadastro.eSocial;
using ContratosRadar = WK.Radar.DataContracts.Folha;
using WK.Radar.Data.eSocial.Fluent.tSocial;

namespace DFFunc
{
    public partial class MainForm : RadarMainForm, IVerificardorInconsistenciaseSocialForm, IGDIntegracaoNet, IBaseIntegracaoNet, IIntegracaoOcorrenciasNet
    {

        #region Overrides
        /// <summary>
        /// Only delegates to the base class; this form loads no configuration of its own here.
        /// </summary>
        public override void OnLoadConfigurations(LoadFormConfigurationsEventArgs e)
        {
            base.OnLoadConfigurations(e);
        }

        /// <summary>
        /// In the third-party register (TERCEIRO) help always opens one fixed topic, whatever tab
        /// is selected. In the other registers only the foreigners tab has its own topic, and every
        /// other tab falls back to the base help.
        /// </summary>
        public override void OnHelpRequested()
        {
            if (tipoCadastroEmpregado == TipoCadastroEmpregado.TERCEIRO)
            {
                WK.Windows.WKGUIUtil.ShowHelp(this, WK.Windows.WKHelpFile.RadarConsulta, "0181_CTRDET_INFADIC");
            }
            else
            {
                // Matches on the designer name of the selected tab, so renaming
                // estrangeirosTabPage silently sends it to the default help.
                switch (wkTabControl.SelectedTab.Name)
                {
                    case "estrangeirosTabPage":
                        WK.Windows.WKGUIUtil.ShowHelp(this, WK.Windows.WKHelpFile.RadarConsulta, WK.Windows.WKHelpContextId.FUNCIONARIO_DE_ESTRANGEIRO);
                        break;
                    default:
                        base.OnHelpRequested();
                        break;
                }
            }
        }


        #endregion Overrides

        #region Construtores

        /// <summary>
        /// Hooks the binder events before any of them can fire, creates the list of codes that
        /// integration blocks from editing, and starts the form in the employee register.
        /// </summary>
        public MainForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // These subscriptions connect the binder lifecycle (cancel, load, edit, feedback,
            // save, insert, new, validate, current position) to the handlers below. A handler that
            // is not subscribed here is never reached through the binder.
            formDataBinder.Cancelar += new System.EventHandler(this.funcionarioFormDataBinder_Cancelar);
            formDataBinder.Carregar += new WK.Windows.Forms.DataEventHandler(this.funcionarioFormDataBinder_Carregar);
            formDataBinder.Editar += new WK.Windows.Forms.DataEventHandler(this.funcionarioFormDataBinder_Editar);
            formDataBinder.Feedback += new WK.Windows.Forms.FeedbackEventHandler(this.funcionarioFormDataBinder_Feedback);
            formDataBinder.Gravar += new WK.Windows.Forms.DataEventHandler(this.funcionarioFormDataBinder_Gravar);
            formDataBinder.Incluir += new WK.Windows.Forms.DataEventHandler(this.funcionarioFormDataBinder_Incluir);
            formDataBinder.Novo += new WK.Windows.Forms.DataEventHandler(this.funcionarioFormDataBinder_Novo);
            formDataBinder.Validar += new WK.Windows.Forms.CancelEventHandler(this.funcionarioFormDataBinder_Validar);
            formDataBinder.PosicaoAtual += new WK.Windows.Forms.PositionEventHandler(this.funcionarioFormDataBinder_PosicaoAtual);

            // codigosEdicao must exist before CarregarGridFuncionarioExterno adds to it and before
            // the Feedback handler calls Contains on it.
            codigosEdicao = new List<uint>();

            explorerGuideTotalizerBar.SetEnabled(true);

            // Salary calculation is on exactly when the shared flag
            // UsaMesma_NF_SQlInicializarExtrato is off. PopularInformacoesAposInclusao later
            // combines this value with the same flag to decide Inicializar.
            this.CalculaSalario = !Funcionario.UsaMesma_NF_SQlInicializarExtrato;

            // The field is set directly rather than through the property, so
            // OnTipoEmpregadoChanged does not run while the form is still being built.
            tipoCadastroEmpregado = TipoCadastroEmpregado.EMPREGADO;

            // The command and menu check marks match the starting EMPREGADO register type.
            cadastroEmpregadosCommand.Checked = true;
            cadastrosMenuItem.Checked = true;
        }

        #endregion Construtores

        #region Métodos


        /// <summary>
        /// Registers every bound control with the binder as one list, so the binder treats them as
        /// one set. Any new bound control has to be added to this list to join that set.
        /// MainForm_Load calls this once, after the filter exists.
        /// </summary>
        private void SetDataBinerFormControle()
        {
            formDataBinder.FormControleBase.Add(new List<WK.Windows.Forms.FormControleBase>(){
                                                                          filialTextBox,
                                                                          codigoTextBox,
                                                                          numfichaTextBox,
                                                                          dataInclusaoTextBox,
                                                                          horaInclusaoTextBox,
                                                                          nomeTextBox,
                                                                          apelidoTextBox,
                                                                          nascimentoTextBox,
                                                                          sexoComboBox,
                                                                          localnascTextBox,
                                                                          paisF4TextBox,
                                                                          estadocivilComboBox,
                                                                          graudeinstrucaoComboBox,
                                                                          nacionalidadeComboBox,

                                                                          tiposanguineoComboBox,
                                                                          labelAdmissaoOrigem,
                                                                          dataAdmissaoOrigemTextBox,
                                                                          dataAdmissaoTextBox,
                                                                          datademissaoTextBox,
                                                                          ocorrenciaTextBox,
                                                                          departamentoTextBox,
                                                                          cargoTextBox,
                                                                          escalaTextBox,
                                                                          enderecoTextBox,
                                                                          nroTextBox,
                                                                          complementoTextBox,
                                                                          bairroTextBox,
                                                                          cidadeTextBox,

                                                                          cepTextBox,
                                                                          telefoneTextBox,
                                                                          dddtelefoneTextBox,
                                                                          celularTextBox,
                                                                          dddcelularTextBox,
                                                                          emailTextBox,
                                                                          emailCorpTextBox,
                                                                          fotofuncionarioUserControl,
                                                                          dependentesUserControl,
                                                                          contratoUserControl,
                                                                          temporarioUserControl,
                                                                          pontoUserControl,
                                                                          complementosUserControl,
                                                                          caracteristicasUserControl,
                                                                          estagiarioUserControl,
                                                                          aprendizUserControl, 
                                                                          tipoRegimeCasamentoComboBox,
                                                                          admissaoComboBox,
                                                                          tipoPeriodoPagtoComboBox,
                                                                          indicativoAdmissaoComboBox,
                                                                          tipoRegimeJornadaComboBox,
                                                                          direitosDiretorCheckableTextBox,
                                                                          reajusteUserControl, 
                                                                          novoCodigoTextBox,
                                                                          dataAltEnderecoTextBox,
                                                                          historicoTextBox,
                                                                          dataInicioFeriasCommand,
                                                                          centroCustoTextBox,
                                                                          admissaoPreliminarTextBox,
                                                                          tipoSalarioComboBox,
                                                                          tipoTurmaComboBox,
                                                                          categoriaTextBox,
                                                                          vinculoTextBox,
                                                                          sindicatoTextBox,
                                                                          residenciaPropriaCheckBox,
                                                                          recursoFGTSCheckBox,
                                                                          tipoLogradouroComboBox,
                                                                          caixaPostalCEPTextBox,
                                                                          caixaPostalNumeroTextBox,
                                                                          resExtPaisTextBox,
                                                                          resExtEnderecoTextBox,
                                                                          resExtNumeroTextBox,
                                                                          resExtComplementoTextBox,
                                                                          resExtBairroTextBox,
                                                                          resExtMunicipioTextBox,
                                                                          resExtCEPTextBox,
                                                                          dadosEstrangeiroUserControl,
                                                                          camposExtra,
                                                                          endComercialRadioButton,
                                                                          endResidencialRadioButton,
                                                                          nomeSocialTextBox,
                                                                          lotacaoTextBox,
                                                                          inscricaoTextBox,
                                                                          matriculaEmpresaAnteriorTextBox,
                                                                          admissaoCedenteTextBox,
                                                                          tipoCategoriaCedenteTextBox,
                                                                          regimeTrabalhistaComboBox,
                                                                          regimePrevidenciarioComboBox,
                                                                          observacaoGridColumn,
                                                                          eSocialObservacaoGridColumn,
                                                                          observacaoItensEditor,
                                                                          tipoOnusCessaoRequisicaoComboBox,
                                                                          tipoTransferenciaeSocialComboBox,
                                                                          documentosUserControl,
                                                                          verdeAmareloCheckBox,
                                                                          tabelasFeriadosComboBox,
                                                                          admissaoAnteriorTextBox}
                                                      );
        }

        /// <summary>
        /// On focus the user is warned only when the first admission indicator (index 0) is still
        /// selected and the code column of the salary grid is read-only. Answering Yes selects the
        /// entry at index 1 and disables the box, so it can no longer be changed from the screen
        /// during this edit. Answering No leaves both untouched.
        /// </summary>
        private void indicativoAdmissaoComboBox_GotFocus(object sender, EventArgs e)
        {
            if ((indicativoAdmissaoComboBox.SelectedIndex == 0) &&
           (this.SalarioGrid.Colunas[(int)SalarioGrid.ColunasEnum.Codigo].Read == true))
            {
                if (WKMessageBox.Show(this, (DFFuncResources.IndicativoAdmissasoSRFwarning), (MessageBoxButtons.YesNo)) == DialogResult.Yes)
                {
                    indicativoAdmissaoComboBox.SelectedIndex = 1;
                    indicativoAdmissaoComboBox.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Describes the personal and address controls to the command manager as one screen and
        /// binds the toolbar, the save command and the standard guide command to that description.
        /// A second description holds only the two splitters and drives the status bar and toolbar
        /// menu items.
        /// </summary>
        private void SetCommandGestor()
        {
            // The cast assumes the command manager creates a WK.Windows.Forms.NomeTela; the Add
            // overload with three arguments belongs to that type.
            WK.Windows.Forms.NomeTela nomeTela = (WK.Windows.Forms.NomeTela)Config.CommandGestor.CreateNomeTela();

            nomeTela.Add(false, nomeTextBox, true);
            nomeTela.Add(false, apelidoTextBox, true);
            nomeTela.Add(false, sexoComboBox, true);
            nomeTela.Add(false, localnascTextBox, false);
            nomeTela.Add(false, estadocivilComboBox, true);
            nomeTela.Add(false, graudeinstrucaoComboBox, true);
            nomeTela.Add(false, tiposanguineoComboBox, true);
            nomeTela.Add(false, enderecoTextBox, false);
            nomeTela.Add(false, bairroTextBox, false);
            nomeTela.Add(false, cidadeTextBox, false);
            nomeTela.Add(false, labelCidade, false);
            nomeTela.Add(false, telefoneTextBox, false);
            nomeTela.Add(false, celularTextBox, false);
            nomeTela.Add(false, emailTextBox, false);

            Config.CommandGestor.SetToolBarButton(nomeTela);

            // Save is bound to the same control description as the toolbar, so both follow the
            // same set of controls.
            Config.CommandGestor.SetCommand(gravarCommand, WKCommands.SALVAR, nomeTela);

            BaseCommandGestor nomeTela2 = Config.CommandGestor.CreateNomeTela();
            nomeTela2.Add(horzSplitter, false);
            nomeTela2.Add(vertSplitter, false);
            // checkOnClick is passed to both menu items so they toggle their check mark when
            // clicked.
            Config.CommandGestor.SetMenuClinte(exibirBarraStatusMenuItem, WKCommands.EXIBIRSTATUSBAR, nomeTela2, checkOnClick);
            Config.CommandGestor.SetMenuClinte(exibirBarraFerramentasMenuItem, WKCommands.EXIBIRTOOLBAR, nomeTela2, checkOnClick);

            Config.CommandGestor.SetCommand(guiaPadraoCommand, WKCommands.EXIBIRGUIAPADRAO, nomeTela);
            // The horizontal splitter is also tied to the standard guide command, in addition to
            // being listed in the second description.
            Config.CommandGestor.SetControls(horzSplitter, WKCommands.EXIBIRGUIAPADRAO, nomeTela);
        }

        /// <summary>
        /// Unsaved changes outside OpenState make the user confirm. Cancel keeps the form open; OK
        /// goes on closing, and a record still in NewState is cancelled explicitly first. The base
        /// closing runs only when nothing cancelled it.
        /// </summary>
        protected override void OnWKFormClosing(CancelEventArgs e)
        {
            if (formDataBinder.Dirty == true && formDataBinder.State != EditState.OpenState)
            {
                if (WKMessageBox.Show(this, (DFFuncResources.CancelarAlteracaoMensagem), (MessageBoxButtons.OKCancel)) == DialogResult.Cancel)
                    e.Cancel = true;
                else
                {
                    // Only NewState gets an explicit cancel; in other dirty states the changes are
                    // left to the base closing.
                    if (formDataBinder.State == EditState.NewState)
                        formDataBinder.Cancelar.Executar();
                }
            }

            if (!e.Cancel)
            {
                base.OnWKFormClosing(e);
            }

            // The configuration is saved on every call, including when closing was cancelled and
            // the form stays open.
            this.SaveCurrentConfiguration();
        }

        /// <summary>
        /// Fills the blood-type combo from the enum cache only while it is empty, so repeated calls
        /// do not duplicate items. PopulateComboBoxes fills the same combo through PopularComboBox.
        /// </summary>
        private void PopularTiposSanguineos()
        {
            if (this.tiposanguineoComboBox.Itens.Count == 0)
            {
                List<BaseEnum> listaSanguineos = BaseConfigRsc.BaseEnumCache.GetValuesEnums("TipoSanguineo");

                foreach (BaseEnum valorSanguineo in listaSanguineos)
                    this.tiposanguineoComboBox.Itens.Add(valorSanguineo);
            }
        }

        /// <summary>
        /// Finishes a newly included employee in a fixed order: copy data with the adjustment,
        /// decide Inicializar, optionally start the vacation acquisition period, set FGTS, schedule
        /// the union contribution, add the image, set the contract event type, generate the
        /// disabled-worker data and finally save. Every step before Gravar changes the object only,
        /// so any new step must come before that call to be persisted.
        /// </summary>
        private void PopularInformacoesAposInclusao(Funcionario empInclusao)
        {
            empInclusao.CopiaInformacoesPlusReajuste();

            // Inicializar is true when salary calculation is on, when the shared flag is off, or
            // when the admission indicator at index 2 is selected; only when all three fail is it
            // false.
            empInclusao.Inicializar = (this.CalculaSalario || !Funcionario.UsaMesma_NF_SQlInicializarExtrato || indicativoAdmissaoComboBox.SelectedIndex == 2);

            //Pergunta se o período aquisitivo deve ser iniciado com a data de admissão do empregado.
            //Empregados de estágio nunca terão direito a férias.
            if (empInclusao.Categoria.geraPerAquisitivo && //Quando a categoria não gerar período aquisitivo nunca devo perguntar nada
                !empInclusao.Estagio)
            {
                // The question is asked only for categories that generate an acquisition period
                // and only for non-interns. Yes sets both IniciarPeriodoAquisitivo and
                // SelecionarCorteFerias; No leaves them as they were.
                if (WKMessageBox.Show(this, (DFFuncResources.IniciarPeriodoAquisitivoComAdmissao), "", (MessageBoxButtons.YesNo)) == DialogResult.Yes)
                {
                    empInclusao.IniciarPeriodoAquisitivo = true;
                    empInclusao.SelecionarCorteFerias = true;
                }
            }


            //Verifica se a categoria do funcionario causa a criacao de um Periodo Aquisitivo e garante que a criação do período de aquisição de férias somente seja feita caso o parâmetro principal (IniciarPeriodoAquisitivo) esteja marcado.
            if ((empInclusao.IniciarPeriodoAquisitivo) && (empInclusao.Categoria.geraPerAquisitivo))
            {
                // The period starts on the admission date. It is generated only when
                // IniciarPeriodoAquisitivo is set and the category generates periods, so an intern
                // or a No answer normally skips it. SelecionarCorteFerias is passed on as the
                // third argument.
                DateTime aux = empInclusao.DataAdmissao.DataValor;

                //Gera o período aquisitivo de férias e permite a tela de corte anterior. Somente sera feita esta alteração do Integral(true) para o periodicidade (false) caso o parâmetro principal (SelecionarCorteFerias) esteja marcado.
                empInclusao.GerarPerAquisitivoFerias(aux, true, empInclusao.SelecionarCorteFerias);
            }

            // Interns and apprentices get neither the first-salary FGTS nor the FGTS calculation
            // flag; every other category gets both.
            if (!empInclusao.Estagio && !empInclusao.Aprendiz)
            {
                empInclusao.FGTSPrimeiroSalario();
                empInclusao.CalcularFGTS = true;
            }

            // Set for every new employee, whatever the category.
            empInclusao.altFGTSGeraECompara = true;

            //Funcionários estagiário e aprendiz ganham uma programação automática de cálculo mensal de contribuição ao sindicato
            if (empInclusao.Estagio || empInclusao.Aprendiz)
            {
                // Only interns and apprentices get this automatic monthly union contribution,
                // using the default contribution payment code; the branch is the exact opposite of
                // the FGTS one above.
                empInclusao.SubPagamentoMensal(ContratosRadar.TipoPagamento.CODIGO_PADRAO_CONTRIBUICAO_MENSAL, true);
            }

            empInclusao.Imagem.Adicionar();

            empInclusao.TipoEventoContratoTrabalho = (empInclusao.Categoria.CategoriaeSocial != null
                                                && empInclusao.Categoria.CategoriaeSocial.EventoContratoTrabalho != null)
                                                ? empInclusao.Categoria.CategoriaeSocial.EventoContratoTrabalho.Tipo
                                                : TipoEventoContratoTrabalho.TODOS;

            empInclusao.GerarTrabalhadorDeficiente();

            // Persists everything set above in a single save.
            empInclusao.Gravar();

            // Runs after the save so the adjustment permission reflects the saved employee's
            // category group.
            SetarPermissaoReajusteSalarial();
        }

        /// <summary>
        /// Renames the filter tab at the helper's fixed position before the base shows the form, so
        /// the tab already carries its title on first display.
        /// </summary>
        protected override void OnWKFormShown(EventArgs e)
        {
            wkTabControl.TabPages[WK.Windows.Filtro.FiltroHelper.TAB_FILTRO_POSITION].Text = WK.Windows.Filtro.FiltroHelper.TAB_FILTRO_TITLE;

            base.OnWKFormShown(e);
        }

        /// <summary>
        /// Builds a new observation for the current employee from the text box and the eSocial
        /// check box. It adds the observation to the employee's list through the form's grid and
        /// makes it the editor's selection. The passed grid then hides its new-row line and reflows
        /// its line spacing.
        /// </summary>
        private void ObservacaoFuncionarioGridSetRow(TextBox observacaoTxt, CheckBox observacaoeSocialCheck, ItensEditor itensEditor, ObservacaoFuncionarioGrid observacoesGrid, bool id)
        {
            ObservacaoFuncionario obsFun = new ObservacaoFuncionario(((Funcionario)formDataBinder.Data));
            obsFun.Observacao.Valor = observacaoTxt.Text;
            obsFun.Exportaeocial.Valor = observacaoeSocialCheck.Checked;

            //Adiciona a observacao ao grid
            this.observacoesGrid.Funcionario.ObservacaoFuncionarios.Add(obsFun);

            itensEditor.Selecao = obsFun;

            observacoesGrid.ExibirNovo = false;

            observacoesGrid.MetodosExtraColunas.LineSpacing();
        }

        #endregion Métodos
        #region Propriedades

        /// <summary>
        /// Prefix and key under which the layouts of this form's grids are stored.
        /// </summary>
        public override string GridConfigurationPrefix => "DFFUNC_GR";

        public override string GridConfigurationKey => "GridConfiguration";


        /// <summary>
        /// Propriedade que diz o tipo de cadastro que o formulário se encontra.
        /// </summary>
        public TipoCadastroEmpregado TipoCadastroEmpregado
        {
            // Reads the field directly; handlers in this file also write the field directly when
            // they must not trigger the change notification.
            get { return this.tipoCadastroEmpregado; }
            set
            {
                // Every assignment raises OnTipoEmpregadoChanged, even when the value is the same
                // as before.
                this.tipoCadastroEmpregado = value;
                OnTipoEmpregadoChanged();
            }
        }
        #endregion Propriedades

        #region Eventos do formulário
        /// <summary>
        /// Runs once when the form loads: creates the draft serializer and the filter, wires
        /// printing and documents, registers the bound controls and combos, reads the adjustment
        /// permission, resets the tab flags, sets up the commands and finally registers the key
        /// manager. The filter must exist before TrataListaGridColunas and KeyMgr.Registrar run.
        /// </summary>
        private void MainForm_Load(object sender, LoadEventArgs e)
        {
            // The Editar handler uses this serializer to restore a draft; it exists from load on.
            funcSerialization = new FuncionarioSerialization(formDataBinder);


            // With the WK API filters, CreateFormFiltro builds both the filter form and
            // filtroHelper; otherwise a fixed Filtro is assigned and filtroHelper is not created
            // here.
            if (UsaWKAPIFiltros)
                CreateFormFiltro();
            else
                formDataBinder.Filtro = new Filtro(formDataBinder, FiltroOpenFormat.Fixo);

            // Printing uses the configured employee report.
            formDataBinder.Imprimir = this.config.RelatorioFuncionarioWinForm;
            formDataBinderInfoAdic.DocumentManager = this.wkDocumentManager;

            SetDataBinerFormControle();

            PopulateComboBoxes();

            //Escrevi a linha a seguir na mão para garantir que a global é válida antes mesmo do carregamento do banco de dados.
            possuiPermissaoReajusteSalarial =
                 panelPermissao.VerificaPermissao((int)WK.Windows.DFFuncCommand.EDITAR_REAJUSTAR);

            // When employee adjustments are in use the form opens on the salary tab.
            if (config.UsaReajusteFuncionario)
            {
                this.wkTabControl.SelectTab(salarioTabPage);
            }

            // All three tab flags are reset, so each of those tabs counts as not yet loaded for
            // the first record shown.
            carregouTabDependentes = false;
            carregouTabComplementos = false;
            carregouTabSalarios = false;


            SetCommandGestor();

            // Grid columns are adjusted against the filter created above, so this call depends on
            // that branch having run.
            this.TrataListaGridColunas(formDataBinder.Filtro);
            // The key manager is registered last, after the filter, controls and commands exist.
            formDataBinder.KeyMgr.Registrar();
        }

        /// <summary>
        /// Cancel stops any pending salary load first, then clears the bound controls, the
        /// extra-fields text and the attached document, in that order.
        /// </summary>
        void funcionarioFormDataBinder_Cancelar(object sender, EventArgs e)
        {
            // adicionado para tratar a logica do carregar na parte de Salarios
            this.SalarioGrid.CancelarCarregarSalario();

            formDataBinder.LimparForm();

            this.camposExtra.Text = string.Empty;

            this.controlDocument.ClearDocument();
        }

        /// <summary>
        /// Prepares the screen each time a record becomes editable, for new records too, as the
        /// NewState checks show. It resets the save flag, refreshes the adjustment panel, fills the
        /// company labels, configures the validators and the operations panel, restores a draft,
        /// applies the Verde Amarelo lock and the register-specific command limits. Each step reads
        /// the current binder record.
        /// </summary>
        void funcionarioFormDataBinder_Editar(object sender, WK.Windows.Forms.DataEventArgs e)
        {
            // An edit is not an insert; only the Incluir handler sets this flag to true.
            estouGravandoFuncionario = false;
            formValidatorFuncionario.Stop = false;

            // The adjustment panel shows the current record only to users allowed to adjust
            // salaries.
            if (possuiPermissaoReajusteSalarial)
                reajusteUserControl.ShowReajusteFuncionario(formDataBinder.Data as Funcionario);

            // A fresh adjustment line is selected and the new-salary field cleared, so values from
            // the previous record do not carry over.
            reajuste.SelecionarNovaLinha();

            novoSalario.ClearText();

            Funcionario funcionario = (Funcionario)formDataBinder.Data;

            // The dismissal-date validator is taken out of the form validator, so the dismissal
            // date is not checked when this record is validated.
            formValidatorFuncionario.Validators.Remove(this.dataDemissaoCustomValidator);

            // The company labels are filled only when the employee has an Escala; otherwise all
            // three are blanked so text from the previously shown employee does not remain.
            if (funcionario.Escala != null)
            {
                this.labelRazaoSocial.Text = funcionario.Razaosocial.Trim() + "(" + funcionario.NomeFilial.NomeCGC.Trim() + ")";
                // A Matriz date equal to DateTime.MinValue shows the head-office text; any other
                // date shows the "from" text followed by that short date.
                this.labelMatriz.Text = funcionario.Filial.Matriz == DateTime.MinValue ? DFFuncResources.FilialMatriz :
                                                                                           DFFuncResources.FilialaPartirDeLabel + funcionario.Filial.Matriz.ToShortDateString();
                this.labelDescricaoFilial.Text = funcionario.DescricaoFilial.Caminho;
            }
            else
            {
                this.labelRazaoSocial.Text = "";
                this.labelMatriz.Text = "";
                this.labelDescricaoFilial.Text = "";
            }


            // The compare validator checks the employee's admission indicator field.
            this.indicativoAdmissaoCompareValidator.LeftControl = funcionario.IndicativoAdmissao;

            // On existing records the disabled-worker validator runs only when Deficiente is
            // non-zero, and the eSocial category validator only for admissions on or after the
            // category's eSocial start date. A new record has both turned off.
            if (this.formDataBinder.State != EditState.NewState)
            {
                this.deficienteCustomValidator.Enabled = funcionario.Deficiente.Valor != 0;
                this.categoriaeSocialCustomValidator.Enabled = funcionario.DataAdmissao >= DataeSocialCategoriaeSocial.dataVigencia;
            }
            else
            {
                this.deficienteCustomValidator.Enabled = false;
                this.categoriaeSocialCustomValidator.Enabled = false;
            }
                
                // SetData rebuilds the operations panel from this record; the intern override
                // below comes after it.
                this.operacoesFuncionarioCtrl.Funcionario = funcionario;
                this.operacoesFuncionarioCtrl.SetData();

            // Interns always get the monthly union payment command enabled, whatever SetData
            // decided.
            if (funcionario.Estagio)
            {
                //Força habilitar o comando de pagamento mensal sindicato para estagiario
                operacoesFuncionarioCtrl.funcCommand.PagamentoMensalSindicatoCommand.Enabled = true;
            }


            // The union flag comes from the category when the category carries that attribute.
            // Otherwise, with the eSocial presence point option on, it comes from the current
            // company's union. In any other case it is left unchanged.
            if (funcionario.Categoria.AtributoAlteraTemSindicato)
            {
                // Determina se o funcionário atual tem sindicato ou não de acordo com sua categoria, a qual vai ou não herdar a informação do seu campo ALTERA_TEM_SINDICATO.
                funcionario.ParamSindEstagioeAprendiz = funcionario.Categoria.AltSindicato;
            }
            else
            {
                //Verifica se , se dependendo da CategoriaeSocial, o parametro de sindicato deve ser passado de um ponto de presença até o funcionário
                if (funcionario.Radar.radarConfig.PontoPresencaeSocial)
                {
                    funcionario.ParamSindEstagioeAprendiz = this.operacoesFuncionarioCtrl.EmpresaAtualSindicato;
                }
            }

            //Elimina problemas com dados novos que não tem que acontecer
            Funcionario func = (Funcionario)formDataBinder.Data;
            // A record whose DataAntes is earlier than the database minimum date gets the saved
            // draft restored into it, provided the serializer exists.
            if ((funcionario.DataAntes.Valor < this.BizDefault.BuscarMinDate()) & (funcSerialization != null))
            {
                try
                {
                    // A failing restore is shown to the user instead of thrown, so the edit
                    // carries on with the record as loaded.
                    funcSerialization.UnSerialize(func);
                }
                catch (Exception ex)
                {
                    // The exception text carries this placeholder token, which is replaced with
                    // the record's inclusion date before the message is shown.
                    const string DATA_INVALIDA = "#####VARIÁVEL#####";
                    WKMessageBox.Show(this, ex.Message.Replace(DATA_INVALIDA, func.DataInclusaoEF.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            // Bloqueio de campos caso o empregado faça parte do projeto Verde Amarelo
            if (func.estaNoProjetoVerdeAmarelo == (int)WK.Radar.DataContracts.Enumeradores.TipoBoolean.Sim)
            {
                // Verde Amarelo employees get the locked fields and a disabled social name; every
                // other record gets the fields unlocked, so moving between records resets the
                // lock.
                BloquearEdicaoCamposProjetoVerdeAmarelo();
                nomeSocialTextBox.Enabled = false;
            }
            else
            {
                DesbloquearEdicaoCamposProjetoVerdeAmarelo();
            }
            
            
            // When the operation in progress is the preliminary admission, the edit permissions
            // are cleared.
            if (operacoesFuncionarioCtrl.funcCommand.comandosOperacoes.IdAdmissaoPreliminar == WK.Radar.Windows.AdmissaoPreliminar.ID)
            {
                this.LimparPermissoesEdicao();
            }                        

            // Shows the post-admission data for the binder's edit mode.
            ExibirDadosAposAdmissao((WK.Windows.Forms.EditState)e.EditMode);

            // The third-party and self-employed command restrictions are applied last, after the
            // generic setup above; the employee register gets neither.
            if (tipoCadastroEmpregado == TipoCadastroEmpregado.TERCEIRO)
            {
                SetTerceiro();
            }
            else if (tipoCadastroEmpregado == TipoCadastroEmpregado.AUTONOMO)
            {
                SetAutonomo();
            }
        }

        /// <summary>
        /// On save the adjustment panel is hidden, but only when the user has the permission and
        /// the panel is visible.
        /// </summary>
        private void funcionarioFormDataBinder_Gravar(object sender, WK.Windows.Forms.DataEventArgs e)
        {
            if (this.possuiPermissaoReajusteSalarial && this.reajusteUserControl.Visible)
                this.reajusteUserControl.HideReajusteFuncionario();
        }


        /// <summary>
        /// Reacts to the outcome of each binder operation, dispatching on its type. ultimaOperacao
        /// stores the type at the end so the next call can compare against it, which the DELETE
        /// branch does.
        /// </summary>
        private void funcionarioFormDataBinder_Feedback(object sender, WK.Windows.Forms.FeedbackEventArgs e)
        {
            switch (e.OperationType)
            {
                case WK.Windows.Forms.OperationType.ADD:
                    {
                        // A successful insert shows the saved message. The workspace is refreshed
                        // only when the record is a Funcionario with a Radar whose filter's main
                        // form has a workspace manager; the refresh itself is called on this
                        // form's manager.
                        this.updateStatusBar(true, DFFuncResources.ItemSalvo, WK.Windows.Forms.UpdateUIEvent.SAVE);

                        if ((formDataBinder.Data != null) && (formDataBinder.Data is Funcionario) && (((Funcionario)formDataBinder.Data).Radar != null) && ((WK.Radar.Windows.RadarMainForm)(((Funcionario)formDataBinder.Data).Radar.filtro.RadarMainForm)).workspaceMngr != null)
                        {
                            this.workspaceMngr.AtualizarDados();
                        }
                    }
                    break;
                case WK.Windows.Forms.OperationType.EDIT:
                    // The selection flag of the status bar is true while the key manager has a
                    // current index (zero or more).
                    updateStatusBar(formDataBinder.KeyMgr.CurrentIndex >= 0, string.Empty, WK.Windows.Forms.UpdateUIEvent.SELECTION);
                    break;

                case WK.Windows.Forms.OperationType.ERROR:
                    {
                        // An error during an insert is checked two exception levels deep; if that
                        // inner RadarException reports the record was still added in memory, the
                        // workspace is refreshed so the record appears.
                        if (formDataBinder.OperationType == WK.Windows.Forms.OperationType.ADD)
                        {
                            //se for error na inclusão e ele foi incluído in memory, 
                            //fazer update devido ao método da radar.
                            if (e.RadarException.InnerException != null && e.RadarException.InnerException.InnerException != null)
                            {
                                WK.Radar.Data.RadarException re = (WK.Radar.Data.RadarException)e.RadarException.InnerException.InnerException;
                                if (re.InMemory)
                                {
                                    this.workspaceMngr.AtualizarDados();
                                }
                            }
                        }

                        // Every error, not only insert errors, then goes through the extra form
                        // actions with the operation type.
                        executarAcoesExtrasFormulario(formDataBinder.OperationType, e.RadarException);
                    }
                    break;

                case WK.Windows.Forms.OperationType.FIND:
                    {
                        // FIND: reads the code fields the filter searched on.
                        WK.Radar.Integracao.CamposFiltraveisStruct campoCodigo = WK.Radar.Integracao.Utilitario.GetCampoFiltravelCodigo(formDataBinder);

                        // The single-code branch runs only when neither code is -1 and Codigo
                        // differs from the branch text formatted by FormatarCodigoInicio, compared
                        // without case. An unset code, or a code equal to the branch text, goes to
                        // the default filter branch below.
                        if (!((campoCodigo.Codigo == -1) || (campoCodigo.Codigo2 == -1)
                            || Funcionario.FormatarCodigoInicio(filialTextBox.Text).Equals(campoCodigo.Codigo.ToString(), StringComparison.InvariantCultureIgnoreCase)))
                        {
                            // While the filter helper is in filtering mode nothing in this branch
                            // runs.
                            if (!filtroHelper.Filtrando)
                            {
                                // With no branch typed, the branch is picked through the link; the
                                // link then shows the branch and is disabled once a branch has
                                // been set.
                                if (filialTextBox.Text == string.Empty)
                                {
                                    llabelDefinirFilial_LinkClicked(null, null);
                                    llabelDefinirFilial.Text = filialTextBox.Text;
                                    if (filialTextBox.Text != string.Empty)
                                    {
                                        llabelDefinirFilial.Enabled = false;
                                    }
                                }
                                else
                                {
                                    // With a branch typed, the validators run. On success the
                                    // dependents grid is refreshed. When the code validator
                                    // reports an invalid employee, the form returns to the
                                    // employee register, keeps the notebook in edit mode and
                                    // cancels the search before the filter is cleared.
                                    codigoCustomValidator.Stop = false;

                                    formValidatorFuncionario.Validate();

                                    if (!formValidatorFuncionario.Stop)
                                    {
                                        if (dependentesUserControl.GridPlano != null)
                                            dependentesUserControl.GridPlano.Refresh();
                                    }
                                    else if (codigoCustomValidator.ErrorMessage.Equals(codigoeSocialResources.FuncionarioInvalido))
                                    {
                                        // Written to the field, so OnTipoEmpregadoChanged does not
                                        // run here.
                                        tipoCadastroEmpregado = TipoCadastroEmpregado.EMPREGADO;

                                        noteBookManager.WK_Editing = true;

                                        e.Cancel = true;
                                        // This return skips the ultimaOperacao update at the end
                                        // of the method.
                                        return;
                                    }
                                }
                                // After a handled single-code search the filter is cleared and the
                                // faithful-copy save command is disabled.
                                formDataBinder.Filtro.Clear();

                                operacoesFuncionarioCtrl.funcCommand.desabilitarSalvarCopiaFielCommand = true;

                                // A code that integration marked as not editable turns on external
                                // editing for the found record.
                                if (codigosEdicao.Contains((uint)campoCodigo.Codigo))
                                    formDataBinder.KeyMgr.EditingExternal = true;
                            }
                        }
                        else
                        {
                            // The default search clears the filter and builds one for the logged
                            // branch, operator and operator team, with empty cargo, department and
                            // scale objects given the fixed codes below and FilialMatriz off.
                            formDataBinder.Filtro.Clear();
                            WK.Radar.Data.Local.FiltroFuncionario filtro = new WK.Radar.Data.Local.FiltroFuncionario
                            {
                                Filial = operacoesFuncionarioCtrl.funcCommand.filialAtual,
                                Operador = operacoesFuncionarioCtrl.funcCommand.operadorLogado,
                                OperadorEquipe = operacoesFuncionarioCtrl.funcCommand.operadorEquipeLogado,
                                Cargo = new Cargo(),
                                Departamento = new Departamento(),
                                Escala = new Escala(),
                                NomeAbreviado = ""
                            };
                            filtro.Cargo.Codigo.Valor = -1;
                            filtro.Cargo.FilialMatriz = false;
                            filtro.Departamento.Codigo.Valor = "@";
                            filtro.Departamento.FilialMatriz = false;
                            filtro.Escala.Codigo.Valor = -1;
                            filtro.Escala.FilialMatriz = false;

                            // addFiltro handles the filter from here on, as the comments in the
                            // filter methods state.
                            addFiltro(filtro);

                            //Codigo para ser executado caso ao abrir o form não feche o mesmo.
                            if (((WK.Radar.Fachada.FachadaDFFunc)this.FachadaRadar).FachadaFuncionarioWinForm.UsaObterCodigosEdicaoOperador)
                            {
                                // When the façade reads the operator's edit codes, the register
                                // type comes from the first result and editing starts through the
                                // notebook manager; otherwise the first record is opened with
                                // BeginEdit(0) and the type is read from it.
                                tipoCadastroEmpregado = ((Funcionario)Result[0]).TipoCadastroEmpregado;
                                noteBookManager.WK_Editing = true;

                            }
                            else
                            {
                                formDataBinder.BeginEdit(0);
                                tipoCadastroEmpregado = ((Funcionario)formDataBinder.Data).TipoCadastroEmpregado;
                            }

                            // Focus returns to the branch field after either path.
                            filialTextBox.Focus();

                        }
                    }

                    break;

                case WK.Windows.Forms.OperationType.MANY:
                    // MANY with nothing filtered and no name typed: a queued new or edit shows the
                    // invalid-filter error and a next or previous move shows ERRO089. Both cancel
                    // the operation and skip the rest of the case; any other operation type falls
                    // through to the checks below.
                    if ((formDataBinder.FilteredCount <= 0)
                        && String.IsNullOrEmpty(nomeTextBox.Text))
                    {
                        if ((formDataBinder.OperationType == WK.Windows.Forms.OperationType.NEW_QUEUED) || (formDataBinder.OperationType == WK.Windows.Forms.OperationType.EDIT_QUEUED))
                        {
                            WKMessageBox.Show(this,DFFuncResources.MensagemFiltroInvalido, MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                            e.Cancel = true;
                            break;
                        }
                        else
                        {
                            if (formDataBinder.OperationType == WK.Windows.Forms.OperationType.NEXT ||
                                formDataBinder.OperationType == WK.Windows.Forms.OperationType.PREVIOUS)
                            {
                                WKMessageBox.Show(this, DFFuncResources.ERRO089,
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                                e.Cancel = true;
                                break;
                            }                            
                        }
                    }

                    // An exception whose text contains the null-object message means no record is
                    // at the position. Outside the third-party register, dismissal is allowed and
                    // the position is re-checked; in the third-party register only external
                    // editing is turned on. Any other exception goes to the extra form actions.
                    if (e.RadarException != null)
                    {
                        if (e.RadarException.Contains(DFFuncResources.CampoRadarErrorNullObject))
                        {
                            if (tipoCadastroEmpregado != TipoCadastroEmpregado.TERCEIRO)
                            {
                                PermitirDemissao();

                                PosicaoAtualFuncionario(true);
                            }
                            else
                            {
                                formDataBinder.KeyMgr.EditingExternal = true;
                            }
                        }
                        else
                        {
                            executarAcoesExtrasFormulario(formDataBinder.OperationType, e.RadarException);
                        }
                    }
                    else
                    {
                        
                        // Without an exception: while an integration requester connection is
                        // active, a minimized form is restored and control is handed to the
                        // requester. Otherwise the first result is opened for editing when its
                        // code is in codigosEdicao, and the register type follows the current
                        // record.
                        if (((WK.Radar.Fachada.FachadaDFFunc)this.FachadaRadar).IntegracaoFachadaWinForm.EstadoIntegracaoConexaoFormSolicitante())
                        {
                            if (this.WindowState == FormWindowState.Minimized)
                                this.WindowState = FormWindowState.Normal;

                            ((WK.Radar.Fachada.FachadaDFFunc)this.FachadaRadar).IntegracaoFachadaWinForm.ReceberControle(this);
                        }
                        else
                        {
                                if (codigosEdicao.Count > 0 && codigosEdicao.Contains(((Funcionario)Result[0]).Codigo.Valor))
                                    formDataBinder.BeginEdit(0);

                                tipoCadastroEmpregado = ((Funcionario)formDataBinder.Data).TipoCadastroEmpregado;
                        }
                        
                    }
                    break;

                case WK.Windows.Forms.OperationType.DELETE:
                    {

                        // DELETE: the deleted message is shown every time.
                        updateStatusBar(true, DFFuncResources.ItemExcluido, WK.Windows.Forms.UpdateUIEvent.DELETE);

                        // The workspace refresh runs only when the call is not a retry and the
                        // previous operation was not a delete, so a run of consecutive deletes
                        // refreshes only on the first.
                        if (!e.TryCallAgain && (ultimaOperacao != OperationType.DELETE))
                        {
                            if ((formDataBinder.Data != null) && (formDataBinder.Data is Funcionario) && (((Funcionario)formDataBinder.Data).Radar != null) && ((WK.Radar.Windows.RadarMainForm)(((Funcionario)formDataBinder.Data).Radar.filtro.RadarMainForm)).workspaceMngr != null)
                            {
                                this.workspaceMngr.AtualizarDados();
                            }
                        }
                    }
                    break;

                case WK.Windows.Forms.OperationType.COPY:
                    {
                        // COPY follows the same steps as ADD: the saved message, then the same
                        // guarded workspace refresh.
                        updateStatusBar(true, DFFuncResources.ItemSalvo, WK.Windows.Forms.UpdateUIEvent.SAVE);

                        if ((formDataBinder.Data != null) && (formDataBinder.Data is Funcionario) && (((Funcionario)formDataBinder.Data).Radar != null) && ((WK.Radar.Windows.RadarMainForm)(((Funcionario)formDataBinder.Data).Radar.filtro.RadarMainForm)).workspaceMngr != null)
                        {
                            this.workspaceMngr.AtualizarDados();
                        }
                    }
                    break;
            }
            // Recorded after every case; only the early return in FIND skips it.
            ultimaOperacao = e.OperationType;
        }

        /// <summary>
        /// Clears the bound controls only, without the salary cancel or the document clear done in
        /// the Cancelar handler.
        /// </summary>
        void LimparFormFuncionario()
        {

            formDataBinder.LimparForm();
        }

        /// <summary>
        /// Insert: marks that a new employee is being saved, lets validation run again and turns on
        /// external editing.
        /// </summary>
        void funcionarioFormDataBinder_Incluir(object sender, WK.Windows.Forms.DataEventArgs e)
        {
            estouGravandoFuncionario = true;
            formValidatorFuncionario.Stop = false;


            formDataBinder.KeyMgr.EditingExternal = true;
        }

        /// <summary>
        /// New: not an insert yet, so the save flag is off, validation may run again and the
        /// adjustment panel is hidden.
        /// </summary>
        private void funcionarioFormDataBinder_Novo(object sender, DataEventArgs e)
        {
            estouGravandoFuncionario = false;
            formValidatorFuncionario.Stop = false;

            reajusteUserControl.HideReajusteFuncionario();
        }

        /// <summary>
        /// Runs every form validator; any Stop cancels the binder action. The cost-centre column
        /// setting is applied whether validation passed or not.
        /// </summary>
        private void funcionarioFormDataBinder_Validar(object sender, WK.Windows.Forms.CancelEventArgs e)
        {
            formValidatorFuncionario.Validate();
            e.Cancel = formValidatorFuncionario.Stop;
            treeView.PreservarMatizColunaCC = true;
        }

        /// <summary>
        /// F4 on the birthplace opens the lookup without the popup; the country F4 handler below
        /// passes true instead.
        /// </summary>
        private void localnascTextBox_F4Pressed(object sender, EventArgs e)
        {
            localnascTextBox_F4Pressed(false);
        }


        /// <summary>
        /// Fills the outgoing integration message with the current employee. The passed object is
        /// cast to IEntradaIntegracaoBase first, so it has to implement that interface.
        /// </summary>
        private void funcionarioFormDataBinder_PosicaoAtual(object sender, ref WKLConxNet.IIntegracaoIn integracaoIn)
        {
            WKLConxNetIntegracaoBase enviar = (WKLConxNetIntegracaoBase)integracaoIn;

            IntegracaoRadar.FuncionarioParaIntegracao(ref enviar, this, 0, false);
        }

        #endregion Eventos do formulário

        #region Eventos de Controle

        /// <summary>
        /// Tab controls ask for the employee to be saved. Some handlers then force a reload and
        /// re-enable a related control for the saved record, between the loading cursor and its
        /// reversal.
        /// </summary>
        private void dependentesUserControl_ForçarGravarFuncionario(object sender, EventArgs e)
        {
            ImprimirCarregando();
            formDataBinder.Gravar.Executar();
            dependentesUserControl.ForçaRecarregarGrid = true;
            dependentesUserControl.HabilitarEdicao((Funcionario)formDataBinder.Data);
            ReverterCursor();
        }

        private void contratoUserControl_ForçarGravarFuncionario(object sender, EventArgs e)
        {
            formDataBinder.Gravar.Executar();
        }

        private void temporarioUserControl_ForçarGravarFuncionario(object sender, EventArgs e)
        {
            formDataBinder.Gravar.Executar();
        }

        /// <summary>
        /// Saving from the time-clock tab reloads the complements and physical-characteristics
        /// controls, not the time-clock control itself.
        /// </summary>
        private void pontoUserControl_ForçarGravarFuncionario(object sender, EventArgs e)
        {
            ImprimirCarregando();
            formDataBinder.Gravar.Executar();
            complementosUserControl.ForçaRecarregarGrid = true;
            complementosUserControl.HabilitarEdicao((Funcionario)formDataBinder.Data);
            caracteristicasUserControl.ForçaRecarregarGrid = true;
            caracteristicasUserControl.HabilitarEdicao((Funcionario)formDataBinder.Data);
            ReverterCursor();
        }

        /// <summary>
        /// Saving from the complements tab reloads the time-clock control.
        /// </summary>
        private void complementosUserControl_ForçarGravarFuncionario(object sender, EventArgs e)
        {
            ImprimirCarregando();
            formDataBinder.Gravar.Executar();
            pontoUserControl.ForçaRecarregarGrid = true;
            pontoUserControl.HabilitarEdicao((Funcionario)formDataBinder.Data);
            ReverterCursor();
        }

        private void caracteristicasUserControl_ForçarGravarFuncionario(object sender, EventArgs e)
        {
            formDataBinder.Gravar.Executar();
        }

        private void estagiarioUserControl_ForçarGravarFuncionario(object sender, EventArgs e)
        {
            formDataBinder.Gravar.Executar();
        }

        private void aprendizUserControl_ForçarGravarFuncionario(object sender, EventArgs e)
        {
            formDataBinder.Gravar.Executar();
        }

        /// <summary>
        /// Apply validates the adjustment grid. Only when it is valid does the form move to the
        /// salary tab and turn the validator off again; on failure the validator stays on.
        /// </summary>
        private void aplicarButton_Click(object sender, EventArgs e)
        {
            reajusteUserControl.ValidatorRadarGridUserControl.Enabled = true;
            reajusteUserControl.ValidatorRadarGridUserControl.Validate();

            if (reajusteUserControl.ValidatorRadarGridUserControl.IsValid == true)
            {
                this.wkTabControl.SelectTab(salarioTabPage);
                reajusteUserControl.ValidatorRadarGridUserControl.Enabled = false;
            }
        }

        /// <summary>
        /// Leaving the salary-type box with an hourly salary and zero monthly hours shows the
        /// error; neither the value nor the focus is changed.
        /// </summary>
        private void tipoSalarioComboBox_LostFocus(object sender, EventArgs e)
        {
            if (((Funcionario)formDataBinder.Data).TipoSalario == WK.Radar.DataContracts.Enumeradores.TipoSalario.POR_HORA &&
                    ((Funcionario)formDataBinder.Data).QtdHoraMensal.Valor == 0)
            {
                WKMessageBox.Show(this, DFFuncResources.ERRO083 +
                                        DFFuncResources.ERRO084, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Selecting a foreign country focuses the country field and opens its lookup with the
        /// popup.
        /// </summary>
        private void btnEstrangeiroSelecionar_Click(object sender, EventArgs e)
        {
            paisF4TextBox.Focus();

            PaisF4TextBox_F4Pressed(true);
        }

        /// <summary>
        /// The link label picks a branch starting from the branch field's current one.
        /// </summary>
        private void llabelDefinirFilial_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.llabelDefinirFilial.DefinirFilial(filialTextBox.FilialAtual);
        }

        /// <summary>
        /// The working-regime validation fails while the combo holds its "none" value.
        /// </summary>
        private void regimeJornadaCustomValidator_ValidarControles(object sender, WK.Windows.Forms.Validators.CustomValidatorEventArgs e)
        {
            if (this.tipoRegimeJornadaComboBox.Valor == this.tipoRegimeJornadaComboBox.FuncValorNenhum)
            {
                e.Cancel = true;
            }
        }
        #endregion Eventos de Controle

        #region Métodos

        #region Métodos de Controles

        /// <summary>
        /// Evento que preenche o grid da observação caso o botão Adicionar Observação seja pressionado
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void adicionarObservacaoButton_Click(object sender, EventArgs e)
        {
            // When the text equals the employee's stored Observacao: empty text shows the error
            // and stops. Otherwise, if the eSocial box is unchecked and observations exist, the
            // box takes the flag of the last observation, as each loop pass overwrites it. Text
            // that differs from the stored one skips these checks, and a row is added in every
            // case that did not stop.
            if (observacaoTextBox.Text == ((Funcionario)formDataBinder.Data).Observacao)
            {
                //Caso ela seja nula retorna. 
                if (string.IsNullOrEmpty(observacaoTextBox.Text))
                {
                    WKMessageBox.Show(this, OutrosEventos.Default.DFRFOBSERVACAO + Environment.NewLine + Environment.NewLine + OutrosEventos.Default.DFRFENTRETA,
                             MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                Funcionario funcionario = (Funcionario)formDataBinder.Data;

                //Se tiver trocado somente o texto do checkbox deve permitir gravar caso o funcionario tenha alguma observacao e na ultima nao tenha marcado a observaçao
                if (!eSocialObservacaoCheckBox.Checked && funcionario.ObservacaoFuncionarios.Any())
                {
                    foreach (ObservacaoFuncionario observacao in funcionario.ObservacaoFuncionarios)
                    {
                        eSocialObservacaoCheckBox.Checked = (bool)observacao.Exportaeocial;
                    }
                }
            }

            ObservacaoFuncionarioGridSetRow(observacaoTextBox, eSocialObservacaoCheckBox, observacaoItensEditor, observacoesGrid, true);
        }

        /// <summary>
        /// Evento que apaga a linha do grid da observação caso o botão Remover Observação seja pressionado
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void removerObservacaoButton_Click(object sender, EventArgs e)
        {
            // Deletes the selected observation, then reflows the grid's line spacing.
            observacaoItensEditor_Apagar();

            observacoesGrid.MetodosExtraColunas.LineSpacing();
        }

        /// <summary>
        /// Evento que altera a linha do grid da observação caso o botão Alterar Observação seja pressionado
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void alterarObservacaoButton_Click(object sender, EventArgs e)
        {
            // Text equal to the configured observation text, after trimming, is rejected with an
            // error and nothing changes.
            if (observacaoTextBox.Text.Trim() == ((DFFunc.FuncRscValidacao.OutrosEventos)this.config.OutrosEventosRsc).DFRFOBSERVACAO)
            {
                WKMessageBox.Show(this, OutrosEventos.Default.DFRFOBSERVACAO + Environment.NewLine + Environment.NewLine + OutrosEventos.Default.DFRFENTRETA,
                             MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Without a selection nothing is changed and only the editor refresh below runs.
            if (observacaoItensEditor.Selecao != null)
            {
                Funcionario funcionario = (Funcionario)formDataBinder.Data;
                ObservacaoFuncionario observacao = (ObservacaoFuncionario)observacaoItensEditor.Selecao;

                //Altera a observacao correspondente
                foreach (ObservacaoFuncionario obsAtual in funcionario.ObservacaoFuncionarios)
                    if (obsAtual.Observacao.Valor == observacao.Observacao.Valor)
                    {
                        obsAtual.Observacao.Valor = observacaoTextBox.Text;

                        obsAtual.Exportaeocial.Valor = eSocialObservacaoCheckBox.Checked;

                        observacao.Observacao.Valor = observacaoTextBox.Text;

                        observacao.Exportaeocial.Valor = eSocialObservacaoCheckBox.Checked;

                        observacoesGrid.MetodosExtraColunas.LineSpacing();
                        break;
                    }
            }

            // The editor is refreshed on every path that passed the first check.
            observacaoItensEditor.Refresh();
        }

        /// <summary>
        /// The country lookup opens with the popup, unlike the birthplace F4 above.
        /// </summary>
        private void PaisF4TextBox_F4Pressed(object sender, System.EventArgs e)
        {
            PaisF4TextBox_F4Pressed(true);
        }
        #endregion Métodos de Controles

        #region Métodos do formulário

        /// <summary>
        /// Navigation: first, next and last re-check the position with proximo true, which keeps
        /// the binder's current record; previous passes false, which makes index 0 current.
        /// </summary>
        private void funcionarioFormDataBinder_MoveFirst(object sender, System.EventArgs e)
        {
            PosicaoAtualFuncionario(true);
        }

        private void funcionarioFormDataBinder_MovePrevious(object sender, System.EventArgs e)
        {
            PosicaoAtualFuncionario(false);
        }

        private void funcionarioFormDataBinder_MoveNext(object sender, System.EventArgs e)
        {
            // Only the next handler executes the move itself before the checks; first and last
            // only check the position.
            formDataBinder.MoveNext.Executar();

            PermitirDemissao();

            PosicaoAtualFuncionario(true);
        }

        private void funcionarioFormDataBinder_MoveLast(object sender, System.EventArgs e)
        {
            PermitirDemissao();

            PosicaoAtualFuncionario(true);
        }
        //Foi criado com intuito de resolver o caso onde quando resolicta  campo exportar ferias como No e tenta navegar entre os empregados, 
        //somente o visual do grid permanece inalterado, porem o atual já foi alterado, porem o anterior não é gravado.
        private void funcionarioFormDataBinder_Carregar(object sender, DataEventArgs e)
        {
            // A load that reports an error is cancelled. When it came from MoveNext the binder
            // steps back, so the current record matches what the grid shows.
            if (e.RadarException != null)
            {
                e.Cancel = true;

                if (sender.Equals(formDataBinder.MoveNext))
                {
                    formDataBinder.MovePrevious.Executar();
                }
            }
        }
        #endregion Métodos do formulário

        #region Métodos Extras

        /// <summary>
        /// Adds to codigosEdicao each code the integration session denies edit access for:
        /// employee, branch, cargo, scale, department when it has text, alternative scale and class
        /// when present. Codes from different tables share the one list, and the department code
        /// goes in through CodigoDepartamentoToInt.
        /// </summary>
        void CarregarGridFuncionarioExterno(Funcionario func)
        {
            //se o funcionario externo não pode ser editado, ele é setado em codigosEdicao, que é usado pra setar o EditingExternal em true no PosicaoAtual
            if (!WK.Radar.Integracao.ControleAcessoRetorno.BuscarAcesso(sessaoClienteIntegracaoRadar.Acesso, WK.Radar.Integracao.RegistroTabela.FUNCIONARIO, WK.Radar.Integracao.TipoPermissao.EDICAO, func.Codigo.Valor))
                codigosEdicao.Add(func.Codigo.Valor);
            if (!WK.Radar.Integracao.ControleAcessoRetorno.BuscarAcesso(sessaoClienteIntegracaoRadar.Acesso, WK.Radar.Integracao.RegistroTabela.FILIAL, WK.Radar.Integracao.TipoPermissao.EDICAO, func.Filial.Codigo.Valor))
                codigosEdicao.Add((uint)func.Filial.Codigo.Valor);
            if (!WK.Radar.Integracao.ControleAcessoRetorno.BuscarAcesso(sessaoClienteIntegracaoRadar.Acesso, WK.Radar.Integracao.RegistroTabela.CARGO, WK.Radar.Integracao.TipoPermissao.EDICAO, func.Cargo.Codigo.Valor))
                codigosEdicao.Add((uint)func.Cargo.Codigo.Valor);
            if (!WK.Radar.Integracao.ControleAcessoRetorno.BuscarAcesso(sessaoClienteIntegracaoRadar.Acesso, WK.Radar.Integracao.RegistroTabela.ESCALA, WK.Radar.Integracao.TipoPermissao.EDICAO, func.Escala.Codigo.Valor))
                codigosEdicao.Add((uint)func.Escala.Codigo.Valor);
            if ((func.DescricaoDepartamento.Length > 0) && (!WK.Radar.Integracao.ControleAcessoRetorno.BuscarAcesso(sessaoClienteIntegracaoRadar.Acesso, WK.Radar.Integracao.RegistroTabela.DEPARTAMENTO, WK.Radar.Integracao.TipoPermissao.EDICAO, func.DescricaoDepartamento)))
                if (!(this.config.PermiteOperacoesSemDepartamento && String.IsNullOrEmpty(func.DescricaoDepartamento)))
                    codigosEdicao.Add(Utilitario.CodigoDepartamentoToInt(func.DescricaoDepartamento));
            if ((func.Escala.Alternativa != null) && (!WK.Radar.Integracao.ControleAcessoRetorno.BuscarAcesso(sessaoClienteIntegracaoRadar.Acesso, WK.Radar.Integracao.RegistroTabela.ESCALAALTERNATIVA, WK.Radar.Integracao.TipoPermissao.EDICAO, func.Escala.Alternativa.Codigo.Valor)))
                codigosEdicao.Add((uint)func.Escala.Alternativa.Codigo.Valor);
            if ((func.Turma != null) && (!WK.Radar.Integracao.ControleAcessoRetorno.BuscarAcesso(sessaoClienteIntegracaoRadar.Acesso, WK.Radar.Integracao.RegistroTabela.TURMA, WK.Radar.Integracao.TipoPermissao.EDICAO, func.Turma.Codigo.Valor)))
                codigosEdicao.Add((uint)func.Turma.Codigo.Valor);
        }

        /// <summary>
        /// Cancels the position when any filter field that is set (not -1) differs from the
        /// employee: department (unless empty departments are allowed and this one is empty),
        /// cargo, scale or branch. For example cargoTextBox.CodigoAtual 3 against an employee cargo
        /// 4 cancels. External editing is on only when nothing cancelled and there is a record.
        /// </summary>
        private void TrataPosicaoAtualExcecoesCodigosEdicao(Funcionario func, ref DataEventArgs evento)
        {
            DepartamentoCodigo codigoDepto = new DepartamentoCodigo(func.DescricaoDepartamento);
            evento.Cancel = ((this.departamentoTextBox.CodigoAtual != -1 && codigoDepto.valor != this.departamentoTextBox.CodigoAtual &&
                              !(func.Radar.radarConfig.PermiteOperacoesSemDepartamento && (String.IsNullOrEmpty(func.DescricaoDepartamento)))) ||
                             (this.cargoTextBox.CodigoAtual != -1 && func.Cargo.Codigo.Valor != this.cargoTextBox.CodigoAtual) ||
                             (this.escalaTextBox.CodigoAtual != -1 && func.Escala.Codigo.Valor != this.escalaTextBox.CodigoAtual) ||
                             (this.filialTextBox.CodigoAtual != -1 && func.Filial.Codigo.Valor != this.filialTextBox.CodigoAtual));
            formDataBinder.KeyMgr.EditingExternal = (!evento.Cancel && (formDataBinder.Data != null));
        }

        /// <summary>
        /// Third-party register: turns off calculation, payment loads, period events, adjustment,
        /// both copies and moving the link. The copy toolbar buttons are hidden through Invoke when
        /// the call comes from another thread. The employee import command is hidden, and the
        /// third-party import and export items take the visibility of the employee ones.
        /// </summary>
        private void SetTerceiro()
        {
            //Garante de forma geral o estado de cancelar não afetar o estado dos botões loadPanel, calcular e reajustar
            panelPermissao.DefinirPermissao((int)IndexListaCommand.FUNC_CALCULAR, false);
            panelPermissao.DefinirPermissao((int)IndexListaCommand.PMON_CARREGARPAGAMENTO, false);
            panelPermissao.DefinirPermissao((int)IndexListaCommand.PMON_CARREGARPAGAMENTOEXTERNO, false);
            panelPermissao.DefinirPermissao((int)IndexListaCommand.PPER_CARREGARPEREVS, false);
            panelPermissao.DefinirPermissao((int)IndexListaCommand.FUNC_REAJUSTAR, false);
            panelPermissao.DefinirPermissao((int)IndexListaCommand.FUNC_COPIAR_EMPREGADO, false);
            panelPermissao.DefinirPermissao((int)IndexListaCommand.FUNC_COPIAR_EMPREGADO_FIELMENTE, false);
            panelPermissao.DefinirPermissao((int)IndexListaCommand.FUNC_OPERACOES_MOVERVINCULO, false);
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(() =>
                {
                    ToolBarButton tb = (ToolBarButton)radarToolBar.Buttons[radarToolBar.IndexByName("cp_emp")];
                    tb.Visible = false;

                    ToolBarButton tbf = (ToolBarButton)radarToolBar.Buttons[radarToolBar.IndexByName("cp_empf")];
                    tbf.Visible = false;
                }));
            }           
            importacoesCommand.Visible = false; //comandos exclusivos de empregado
            exportacoesTerceiroMenuItem.Visible = exportacoesEmpregadoMenuItem.Visible; //comandos especificos de cada tpdde
            importacoesTerceiroMenuItem.Visible = importacoesEmpregadoMenuItem.Visible; //comandos especificos de cada tpdde
        }

        /// <summary>
        /// Self-employed register: the same permissions as the third-party register except moving
        /// the link, with no toolbar or menu changes.
        /// </summary>
        private void SetAutonomo()
        {
            panelPermissao.DefinirPermissao((int)IndexListaCommand.FUNC_CALCULAR, false);
            panelPermissao.DefinirPermissao((int)IndexListaCommand.PMON_CARREGARPAGAMENTO, false);
            panelPermissao.DefinirPermissao((int)IndexListaCommand.PMON_CARREGARPAGAMENTOEXTERNO, false);
            panelPermissao.DefinirPermissao((int)IndexListaCommand.PPER_CARREGARPEREVS, false);
            panelPermissao.DefinirPermissao((int)IndexListaCommand.FUNC_REAJUSTAR, false);
            panelPermissao.DefinirPermissao((int)IndexListaCommand.FUNC_COPIAR_EMPREGADO, false);
            panelPermissao.DefinirPermissao((int)IndexListaCommand.FUNC_COPIAR_EMPREGADO_FIELMENTE, false);
        }

        /// <summary>
        /// Runs only when eSocial event integration is on and both the biz object and the
        /// connection form exist. A worker thread walks the inconsistencies and, for each one still
        /// differing between database and memory, adds a row on the UI thread through Invoke. The
        /// worker waits for each of those UI calls to finish.
        /// </summary>
        private async Task exibirPendenciaseSocialAsync(Funcionario func)
        {
            if (func.Radar.radarConfig.IntegracaoEnviadeEventoseSocial && funcionarioeSocialBiz != null && this.eSocialConexaoForm != null)
            {
                await Task.Run(() =>
                {
                    bool hasUpdate = false;
                    var grid = this.codigosPendenteseSocialControl.Grid;
                    foreach (InconsistenciaeSocial inconsistenciaeSocial in func.InconsistenciaeSocial)
                    {
                        if (FuncionarioPendeTransmissao.ValidaSeusDadosPermaneceComInconsistenciaEntreODBeMemoria(inconsistenciaeSocial))
                        {
                            this.Invoke(new Action(() =>
                            {
                                // Only inconsistencies available for transmission raise the
                                // counters: a CORRIGIR_DK situation counts as DK and any other as
                                // DT, the total always rises, and the title is refreshed. Every
                                // differing inconsistency gets a row, counted or not.
                                if (((WKLConxNet.InconsistenciaeSocialBase)inconsistenciaeSocial).DisponivelTransmissao)
                                {
                                    if (inconsistenciaeSocial.SituacaoEventoeSocial.Id == (short)WK.TipoSituacaoEventoeSocial.CORRIGIR_DK)
                                        grid.AdicionadasInconsistenciasDK++;
                                    else
                                        grid.AdicionadasInconsistenciasDT++;

                                    grid.AdicionadasInconsistencias++;

                                    grid.UpdateGridTitle();
                                }

                                InconsistenciaeSocialForm inconsistenciaeSocialForm = new InconsistenciaeSocialForm(inconsistenciaeSocial, func);

                                grid.AddItem(inconsistenciaeSocialForm);
                                hasUpdate = true;
                            }));
                        }
                    }

                    // The first row is selected only when at least one row was added.
                    if (hasUpdate)
                        this.Invoke(new Action(() =>
                        {
                            grid.GridEx.SelectedIndex = 0;
                        }));
                });
            }
        }

        /// <summary>
        /// With the per-category adjustment config on, permission is the logged user's edit access
        /// to the current employee's category group; otherwise it is the panel's adjust permission.
        /// With no logged user it is true in both cases.
        /// </summary>
        private void SetarPermissaoReajusteSalarial()
        {
            if ((bool)config.ReajusteDeSalarioPorCategoria.Habilitado.Valor)
                possuiPermissaoReajusteSalarial = 
                    BusParam.GetDessaSessao().UsuarioLogado != null ?
                    WK.Radar.Integracao.ControleAcessoRetornoStatic.BuscarAcesso(
                        BusParam.GetDessaSessao().UsuarioLogado.Controle,
                        WK.Radar.Integracao.RegistroTabela.GRUPOCATEGORIA,
                        WK.Radar.Integracao.TipoPermissao.EDICAO,
                        ((Funcionario)formDataBinder.Data).Categoria.GrupoCategoria.Codigo.Valor) : true;
            else
                possuiPermissaoReajusteSalarial =
                    BusParam.GetDessaSessao().UsuarioLogado != null?
                        panelPermissao.VerificaPermissao((int)IndexListaCommand.FUNC_REAJUSTAR) : true;
        }

        /// <summary>
        /// Prior notice stays enabled only for non-interns when the configuration offers
        /// indemnified notice. The toolbar button is updated through Invoke only when the call
        /// comes from another thread.
        /// </summary>
        private void ReabilitarEmissaoDeAvisoPrevio()
        {
            Funcionario funcionario = (Funcionario)formDataBinder.Data;
            bool deixarHabilitado = !funcionario.Estagio && funcionario.Radar.radarConfig.OpcaoAvisoPrevioIndenizado;
            panelPermissao.DefinirPermissao((int)IndexListaCommand.FUNC_AVISO_PREVIO, deixarHabilitado);


            if (this.InvokeRequired)
            {
                this.Invoke(new Action(() =>
                {
                ToolBarButton tbAvisoPrevio = (ToolBarButton)radarToolBar.Buttons[(int)WK.Windows.DFFuncCommand.AVISO_PREVIO];
                tbAvisoPrevio.Enabled = deixarHabilitado;
                }));
            }
        }

        /// <summary>
        /// Does nothing when no record is filtered. The lock branch runs when integration denies
        /// edit access to any of the current employee's employee, branch, cargo, scale, department
        /// (with text), alternative scale or class codes.
        /// </summary>
        private void PosicaoAtualFuncionario(bool proximo)
        {
            if (formDataBinder.FilteredCount > 0)
            {
                if (
                     (!WK.Radar.Integracao.ControleAcessoRetorno.BuscarAcesso(
                         sessaoClienteIntegracaoRadar.Acesso, RegistroTabela.FUNCIONARIO, TipoPermissao.EDICAO,
                         ((Funcionario)formDataBinder.Data).Codigo.Valor))
                     || (!WK.Radar.Integracao.ControleAcessoRetorno.BuscarAcesso(
                         sessaoClienteIntegracaoRadar.Acesso, RegistroTabela.FILIAL, TipoPermissao.EDICAO,
                         ((Funcionario)formDataBinder.Data).Filial.Codigo.Valor))
                     || (!WK.Radar.Integracao.ControleAcessoRetorno.BuscarAcesso(
                         sessaoClienteIntegracaoRadar.Acesso, RegistroTabela.CARGO, TipoPermissao.EDICAO,
                         ((Funcionario)formDataBinder.Data).Cargo.Codigo.Valor))
                     || (!WK.Radar.Integracao.ControleAcessoRetorno.BuscarAcesso(
                         sessaoClienteIntegracaoRadar.Acesso, RegistroTabela.ESCALA, TipoPermissao.EDICAO,
                         ((Funcionario)formDataBinder.Data).Escala.Codigo.Valor))
                     || (((Funcionario)formDataBinder.Data).DescricaoDepartamento.Length > 0
                         && (!WK.Radar.Integracao.ControleAcessoRetorno.BuscarAcesso(
                                 sessaoClienteIntegracaoRadar.Acesso, RegistroTabela.DEPARTAMENTO, TipoPermissao.EDICAO,
                                 ((Funcionario)formDataBinder.Data).DescricaoDepartamento)
                             && !(this.config.PermiteOperacoesSemDepartamento
                                 && String.IsNullOrEmpty(
                                     ((Funcionario)formDataBinder.Data).DescricaoDepartamento))))
                     || ((((Funcionario)formDataBinder.Data).Escala.Alternativa != null)
                         && (!WK.Radar.Integracao.ControleAcessoRetorno.BuscarAcesso(
                                 sessaoClienteIntegracaoRadar.Acesso, RegistroTabela.ESCALAALTERNATIVA,
                                 TipoPermissao.EDICAO,
                                 ((Funcionario)formDataBinder.Data).Escala.Alternativa.Codigo.Valor)))
                    || ((((Funcionario)formDataBinder.Data).Turma != null)
                         && (!WK.Radar.Integracao.ControleAcessoRetorno.BuscarAcesso(
                                 sessaoClienteIntegracaoRadar.Acesso, RegistroTabela.TURMA,
                                 TipoPermissao.EDICAO,
                                 ((Funcionario)formDataBinder.Data).Turma.Codigo.Valor))))
                {
                    // Locked: the binder hides the record, the load panel's controls and the
                    // operations panel are disabled, and the adjustment panel is hidden.
                    formDataBinder.Show(false);

                    WK.Windows.WKGUIUtil.DisableComponents(panelLoadFunc.Controls, true);
                    operacoesFuncionarioCtrl.Enabled = false;

                    reajustePanel.Visible = false;
                    
                }
                else
                {
                    //Caso as alterações forem permitidas, faz com que o form se torne o atual outra vez.
                    WK.Windows.WKGUIUtil.EnableComponents(panelLoadFunc.Controls);
                    // Allowed: the controls are enabled again and the record is made current,
                    // either the binder's current one (proximo true) or index 0.
                    operacoesFuncionarioCtrl.Enabled = true;

                    if (proximo)
                    {
                        formDataBinder.MakeCurrent();
                    }
                    else
                    {
                        formDataBinder.MakeCurrentIndex(0);
                    }
                }
            }
        }

        /// <summary>
        /// Fills the combos from the shared enum cache; the director rights box reads the
        /// configuration's cache instead.
        /// </summary>
        private void PopulateComboBoxes()
        {
            //Popular os combos com as opções disponíveis.
            graudeinstrucaoComboBox.PopularComboBox(BaseConfigRsc.BaseEnumCache, "TipoGrauInstrucao");
            estadocivilComboBox.PopularComboBox(BaseConfigRsc.BaseEnumCache, "TipoEstadoCivil");
            nacionalidadeComboBox.PopularComboBox(BaseConfigRsc.BaseEnumCache, "TipoNacionalidade");
            sexoComboBox.PopularComboBox(BaseConfigRsc.BaseEnumCache, "TipoSexo");
            tiposanguineoComboBox.PopularComboBox(BaseConfigRsc.BaseEnumCache, "TipoSanguineo");
            TipoDireitosDiretorCheckableTextBox comboDireitosDiretor = direitosDiretorCheckableTextBox;
            comboDireitosDiretor.PopularComboBox(this.config.BaseEnumCache, "TipoDireitosDiretor");
        }

        /// <summary>
        /// The complements tab is always removed first, so repeated calls never add it twice. An
        /// active employee gets it back two positions before the end, for example at index 8 when
        /// 10 tabs remain. A dismissed employee keeps it removed and also loses the documents tab
        /// when personal operations are not allowed.
        /// </summary>
        private void SetarDemissao()
        {
            Funcionario funcionario = (Funcionario)formDataBinder.Data;

            wkTabControl.TabPages.Remove(complementosTabPage);

            if (funcionario.Desligado)
            {
                if (!((BrasilOperationMngr)funcionario.OperationMngr).PermiteOperacoesPessoais(funcionario))
                {
                    wkTabControl.TabPages.Remove(documentosTabPage);
                }
            }
            else
            {
                // This method reinserts only the complements tab; a documents tab removed here is
                // not added back by it.
                wkTabControl.TabPages.Insert(wkTabControl.TabPages.Count-2, complementosTabPage);
            }
        }

        #region Métodos dos filtros

        /// <summary>
        /// With the WK API filter: the helper creates the filter if needed. In filtering mode it
        /// fills the filter and focuses the id field; otherwise it checks the active box, forces
        /// Ativo true and fills the filter. Both paths end in addFiltro.
        /// </summary>
        private void AdicionaUsaWKAPIFiltroSeNescessario(WK.Radar.Data.Local.FiltroFuncionario filtro, bool radarExibirAvisosCadastrais)
        {
            filtroHelper.CriarFiltroSeNecessario(filtro);

            // comportameno quando filtrando
            if (filtroHelper.Filtrando)
            {
                filtroHelper.PreencherFiltro(filtro);

                filtroHelper.FocarCampoIdAposAlternarModo();
            }
            else // comportamento normal
            {                   
                this.filtroHelper.Wk_filtro_funcionario_ATIVO.Checked = true;

                //addFiltro lida com os filtros sozinho e é nele que entra a brincadeira da mensagem
                filtro.Ativo = true;
                filtroHelper.PreencherFiltro(filtro);
            }


            this.addFiltro(filtro);
        }

        /// <summary>
        /// Without the WK API filter, Ativo is true only when cadastral notices are shown and the
        /// filter form has no control named ESCONDERDESLIGADOS; otherwise it is false.
        /// </summary>
        private void AdicionaFiltroSemWKAPIFiltro(WK.Radar.Data.Local.FiltroFuncionario filtro, bool radarExibirAvisosCadastrais)
        {
            if (radarExibirAvisosCadastrais)
            {
                filtro.Ativo = this.filtroForm.Controls.Find("ESCONDERDESLIGADOS", false).Length == 0;
            }
            else
            {
                filtro.Ativo = false;
            }

            // antes do comando "addFiltro" basta alterar o dataBinder.Filter da maneira como deve ficar o filtro.

            //addFiltro lida com os filtros sozinho e é nele que entra a brincadeira da mensagem
            this.addFiltro(filtro);
        }


        /// <summary>
        /// The helper must exist before the active check box handler runs once to apply its initial
        /// state. The additional-info binder then shares the main binder's filter.
        /// </summary>
        private void CreateFormFiltro()
        {
            WK.Windows.Filtro.IFiltroForm filtroControlForm = this.CreateFiltroForm(formDataBinder);

            filtroHelper = new WK.Windows.Filtro.FiltroHelper<FuncionarioSimplificado>(formDataBinder);

            Wk_filtro_funcionario_ATIVO_CheckedChanged(null, null);

            formDataBinderInfoAdic.Filtro = formDataBinder.Filtro;
        }

        #endregion Métodos dos filtros

        #region Acoes sobre Popups Centro Custo

        /// <summary>
        /// Each transfer dialog resets the dependents flag, stores the employee and shows a modal
        /// dialog owned by this form with its scale mode. They differ only in the creation mode:
        /// Manual here, ArquivoTxt and Instanciado in the next two. The using block disposes the
        /// dialog after it closes.
        /// </summary>
        public void abrirTelaTransferenciaCusto(Funcionario func)
        {
            //Este evento físico desabilita o carregamento automático do tabcontrol ao trocar o funcionario ao qual o formulário faz referência.
            //Só será habilitado novamente como false ao clicar na aba dependente.
            carregouTabDependentes = false;

            this.funcTransferenciaCC = func;

            using (this.formTransferenciaManual = new FuncionarioTransferenciaCC(this.funcTransferenciaCC, Funcionario.ModoCreateFuncionario.Manual, FuncionarioTransferenciaCC.TipoTela.MECT))
            {
                this.AddOwnedForm(this.formTransferenciaManual);

                this.formTransferenciaManual.AutoScaleMode = this.AutoScaleMode;

                this.formTransferenciaManual.ShowDialog(this);
            }
        }

        public void abrirTelaTransferenciaAutomatica(Funcionario func)
        {
            //Este evento físico desabilita o carregamento automático do tabcontrol ao trocar o funcionario ao qual o formulário faz referência.
            //Só será habilitado novamente como false ao clicar na aba dependente.
            carregouTabDependentes = false;

            this.funcTransferenciaCC = func;

            using (this.formTransferenciaAutomatica = new FuncionarioTransferenciaCC(this.funcTransferenciaCC, Funcionario.ModoCreateFuncionario.ArquivoTxt, FuncionarioTransferenciaCC.TipoTela.MECT))
            {
                this.AddOwnedForm(this.formTransferenciaAutomatica);

                this.formTransferenciaAutomatica.AutoScaleMode = this.AutoScaleMode;

                this.formTransferenciaAutomatica.ShowDialog(this);
            }
        }

        public void abrirTelaTransferenciaDependente(Funcionario func)
        {
            //Este evento físico desabilita o carregamento automático do tabcontrol ao trocar o funcionario ao qual o formulário faz referência.
            //Só será habilitado novamente como false ao clicar na aba dependente.
            carregouTabDependentes = false;

            this.funcTransferenciaCC = func;

            using (this.formTransferenciaDependente = new FuncionarioTransferenciaCC(this.funcTransferenciaCC, Funcionario.ModoCreateFuncionario.Instanciado, FuncionarioTransferenciaCC.TipoTela.MECT))
            {
                this.AddOwnedForm(this.formTransferenciaDependente);

                this.formTransferenciaDependente.AutoScaleMode = this.AutoScaleMode;

                this.formTransferenciaDependente.ShowDialog(this);
            }
        }

        #endregion Acoes sobre Popups Centro Custo

        #region Salário

        /// <summary>
        /// Adjusts the salary of the current binder record.
        /// </summary>
        public void AjustarSalario(DateTime dataMudança, Funcionario.TipoReajuste reajuste)
        {
            Funcionario func = (Funcionario)formDataBinder.Data;

            this.AjustarSalario(dataMudança, reajuste, func);
        }

        /// <summary>
        /// With NovoReajusteManaul a new Funcionario is paired with the employee through
        /// CopiarRegistroPara and shown in the adjustment panel with the chosen type, leaving the
        /// real record to the panel. Otherwise the adjustment is applied directly to the employee.
        /// </summary>
        internal void AjustarSalario(DateTime dataMudanca, Funcionario.TipoReajuste tipoReajuste, Funcionario func)
        {
            if (func.Radar.radarConfig.NovoReajusteManaul)
            {
                Funcionario auxEmptyFun = new Funcionario();

                auxEmptyFun.CopiarRegistroPara(func);

                // Mostro a tela dos parâmetros para ajuste manual na tela principal.
                reajuste.ReajusteFormID = Funcionario.ID;

                reajuste.ReajusteSalarioPDFInPreview = func.RadarCfg.RelatorioReajusteSalarialPDFDentroRadar;

                reajuste.ReajusteFormController = this;

                reajusteUserControl.ReajusteFuncionario = auxEmptyFun;

                reajusteUserControl.ReajusteFuncionario.Reajuste.Tipo = tipoReajuste;

                reajusteUserControl.ShowReajusteFuncionario(auxEmptyFun);
            }
            else
            {
                func.AjusteManualEhUltimo(dataMudanca);

                ReajusteManualCollection colAux = new ReajusteManualCollection();

                // The employee's existing adjustments are the comparison base; with none, a single
                // adjustment ending now with the chosen type stands in as the base.
                if (func.ajusteCollection.Count > 0)
                    colAux.AddRange(func.ajusteCollection);
                else
                {
                    ReajusteManual aux = new ReajusteManual();
                    aux.ColEnd.DataValor = DateTime.Now;
                    aux.Sei.Reajuste = tipoReajuste;
                    colAux.Add(aux);
                }

                func.AjustarSalario(dataMudanca, tipoReajuste, func.ValidarQuando, colAux);

                // The loaded history is switched to ALTERACAO after the direct adjustment.
                func.trocarCarregamentoAtual(WK.Radar.DataContracts.Enumeradores.TipoDadosHistorico.ALTERACAO);
            }
        }

        /// <summary>
        /// Category adjustment: builds a light Funcionario carrying only the radar, branch,
        /// registration number, department, connection, a freshly looked-up scale (with its
        /// alternative for the branch when present), cargo and salary type. The adjustment runs on
        /// the real employee, and its results are shown in the panel on the light copy.
        /// </summary>
        public void AjustarSalarioCategoria(DateTime dataMudanca, Funcionario.TipoReajuste reajuste)
        {
            Funcionario func = (Funcionario)formDataBinder.Data;

            // Mostro a tela dos parâmetros para ajuste manual na tela principal.
            this.reajuste.ReajusteFormID = Funcionario.ID;

            reajusteUserControl.ReajusteFuncionario = new Funcionario();
            reajusteUserControl.ReajusteFuncionario.Radar = func.Radar;
            reajusteUserControl.ReajusteFuncionario.Filial.Codigo.DataValor =
                func.Filial.Codigo.DataValor;

            reajusteUserControl.ReajusteFuncionario.Numcadastro.DataValor =
                func.Numcadastro.DataValor;

            reajusteUserControl.ReajusteFuncionario.Departamento.Codigo.DataValor =
                func.Departamento.Codigo.DataValor;

            reajusteUserControl.ReajusteFuncionario.Conexao = func.Conexao;

            Escala auxEscala = new Escala();
            Alternativa auxAlternativa = new Alternativa();

            auxEscala.Codigo.DataValor = func.Escala.Codigo.DataValor;
            auxEscala.Localizar();

            if (func.Escala.Alternativa != null)
            {
                auxAlternativa.Codigo.DataValor = func.Escala.Alternativa.Codigo.DataValor;
                auxAlternativa.Filial.Codigo.DataValor = func.Filial.Codigo.DataValor;
                auxAlternativa.Localizar();

                auxEscala.Alternativa = auxAlternativa;
            }

            reajusteUserControl.ReajusteFuncionario.Escala = auxEscala;

            reajusteUserControl.ReajusteFuncionario.Cargo.Codigo.DataValor =
                func.Cargo.Codigo.DataValor;

            reajusteUserControl.ReajusteFuncionario.TipoSalario =
                func.TipoSalario;

            func.AjusteManualEhUltimo(dataMudanca);

            ReajusteManualCollection colAux = new ReajusteManualCollection();

            //Adiciono todos os reajuste do empregado para ter uma base inicial de confrontação.
            colAux.AddRange(func.ajusteCollection);

            // ReajusteManual.TipoSal and ReajusteManual.Col are read right after this call, so
            // they hold what it left there; this order must stay.
            func.AjustarSalarioCategoria(dataMudanca, reajuste, func.ValidarQuando, colAux);

            reajusteUserControl.ReajusteFuncionario.TipoSalario = ReajusteManual.TipoSal;
            reajusteUserControl.ReajusteFuncionario.ajusteCollection = ReajusteManual.Col;

            reajusteUserControl.ReajusteSalarioPDFInPreview = func.RadarCfg.RelatorioReajusteSalarialPDFDentroRadar;

            reajusteUserControl.ReajusteFuncionario.Reajuste.Tipo = Funcionario.TipoReajuste.REAJUSTE;
            reajusteUserControl.ReajusteFuncionario.Reajuste.DataValor = dataMudanca;

            reajusteUserControl.ReajusteFormController = this;

            reajusteUserControl.ShowReajusteFuncionario(reajusteUserControl.ReajusteFuncionario);
        }

        #region Métodos com parâmetros para eventos dos controles.

        /// <summary>
        /// Before the birthplace lookup, the parent façade's workspace manager, when it exists, is
        /// told which form was active, then the lookup runs with no second argument.
        /// </summary>
        public void localnascTextBox_F4Pressed(bool abrirPopup)
        {
            if (FachadaPai != null)
            {
              IWorkspaceMngr mngr =  ((WK.Radar.Fachada.FachadaDFFunc)FachadaPai).RemoteObject as  IWorkspaceMngr;     
              
              if (mngr != null)              
                  mngr.FormularioSemFoco = (IWorkspaceFormBase)Form.ActiveForm;
            }

            localnascTextBox_F4Pressed(abrirPopup, null);
        }
        #endregion Métodos com parâmetros para eventos dos controles.
        #endregion Salário

        #region Métodos de Propriedades
        #region Métodos de Propriedades com Parâmetros
        /// <summary>
        /// Opens the country lookup with no second argument; both the F4 key and the foreigner
        /// button come through here.
        /// </summary>
        public void PaisF4TextBox_F4Pressed(bool abrirPopup)
        {
            PaisF4TextBox_F4Pressed(abrirPopup, null);
        }
        #endregion Métodos de Propriedades com Parâmetros
        #endregion Métodos de Propriedades
        #endregion Métodos Extras
        #endregion Métodos
    }
}
