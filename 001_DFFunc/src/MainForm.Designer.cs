namespace DFFunc
{
    public partial class MainForm : WK.Radar.Windows.RadarMainForm, WK.Radar.eSocial.IVerificardorInconsistenciaseSocialForm, WKLConxNet.IGDIntegracaoNet, WKLConxNet.IBaseIntegracaoNet, WKLConxNet.IIntegracaoOcorrenciasNet
    {
        /// <summary>
        /// Suspends layout, then hands setup to InitializeComponentPart2 through Part8, in that
        /// order.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            tipoAdmissaoCompareValidator = new WK.Windows.Forms.Validators.CompareValidator();
            wkGrid = new WK.Radar.Windows.FuncionarioSimplificadoGrid();
            exibirConfigurarListaMenuItem = new System.Windows.Forms.MenuItem();
            exibirConfigurarListaPlaceHolderMenuItem = new System.Windows.Forms.MenuItem();
            horzSplitter = new WK.Windows.Forms.WKSplitter();
            vertSplitter = new WK.Windows.Forms.WKSplitter();
            treeView = new WK.Radar.Windows.DepartamentoTreeView();
            radarToolBar = new WK.Radar.Windows.RadarToolBar();
            copiarEmpregadoToolBarButton = new System.Windows.Forms.ToolBarButton();
            exportarRepsToolBarButton = new System.Windows.Forms.ToolBarButton();
            empregadoMovimentoToolBarButton = new System.Windows.Forms.ToolBarButton();
            copiarEmpregadoFielmenteToolBarButton = new System.Windows.Forms.ToolBarButton();
            radarCommandList = new WK.Radar.Windows.RadarCommandList(this.components);
            copiarEmpregadoCommand = new WK.Windows.Forms.Command(this.components);
            exportacaoRepsCommand = new WK.Windows.Forms.Command(this.components);
            empregadoMovimentoCommand = new WK.Windows.Forms.Command(this.components);
            copiarEmpregadoFielmenteCommand = new WK.Windows.Forms.Command(this.components);
            endereconroCommand = new WK.Windows.Forms.Command(this.components);
            nacionalidadeCommand = new WK.Windows.Forms.Command(this.components);
            certreservistaCommand = new WK.Windows.Forms.Command(this.components);
            dataAdmissaoCommand = new WK.Windows.Forms.Command(this.components);
            indicativoAdmissaoCommand = new WK.Windows.Forms.Command(this.components);
            tipoTransferenciaCommand = new WK.Windows.Forms.Command(this.components);
            dataInicioFeriasCommand = new WK.Windows.Forms.Command(this.components);
            importacaoEmpregadoCommand = new WK.Windows.Forms.Command(this.components);
            exportacaoEmpregadoCommand = new WK.Windows.Forms.Command(this.components);
            importacaoAdicionalFolhaCommand = new WK.Windows.Forms.Command(this.components);
            importacaoAdicionalPontoCommand = new WK.Windows.Forms.Command(this.components);
            exportacaoAdicionalFolhaCommand = new WK.Windows.Forms.Command(this.components);
            exportacaoAdicionalPontoCommand = new WK.Windows.Forms.Command(this.components);
            importacaoCodigoeSocialCommand = new WK.Windows.Forms.Command(this.components);
            exportacaoCodigoeSocialCommand = new WK.Windows.Forms.Command(this.components);
            importacaoDependenteCommand = new WK.Windows.Forms.Command(this.components);
            exportacaoDependenteCommand = new WK.Windows.Forms.Command(this.components);
            propriedadesCommand = new WK.Windows.Forms.Command(this.components);
            importacaoFolhaCommand = new WK.Windows.Forms.Command(this.components);
            importacaoPontoCommand = new WK.Windows.Forms.Command(this.components);
            exportacaoFolhaCommand = new WK.Windows.Forms.Command(this.components);
            exportacaoPontoCommand = new WK.Windows.Forms.Command(this.components);
            exportacaoCommand = new WK.Windows.Forms.Command(this.components);
            importacaoCommand = new WK.Windows.Forms.Command(this.components);
            verificarRegistroS2200Command = new WK.Windows.Forms.Command(this.components);
            enderecoExteriorNroCommand = new WK.Windows.Forms.Command(this.components);
            editarAlterarContratosCommand = new WK.Windows.Forms.Command(this.components);
            cadastroAutonomoCommand = new WK.Windows.Forms.Command(this.components);
            cadastroTerceiroCommand = new WK.Windows.Forms.Command(this.components);
            cadastroEmpregadosCommand = new WK.Windows.Forms.Command(this.components);
            editarCarregarAutonomoCommand = new WK.Windows.Forms.Command(this.components);
            visualizarQualificacaoCadastralCommand = new WK.Windows.Forms.Command(this.components);
            radarStatusBar = new WK.Radar.Windows.RadarStatusBar();
            separator7MenuItem = new System.Windows.Forms.MenuItem();
            exibirEmpregadoMovimentoMenuItem = new System.Windows.Forms.MenuItem();
            okButton = new System.Windows.Forms.Button();
            cancelarButton = new System.Windows.Forms.Button();
            acaoLabel = new System.Windows.Forms.Label();
            arquivoMenuItem = new System.Windows.Forms.MenuItem();
            arquivoAbrirEmpresaMenuItem = new System.Windows.Forms.MenuItem();
            arquivoFecharEmpresaMenuItem = new System.Windows.Forms.MenuItem();
            separator1MenuItem = new System.Windows.Forms.MenuItem();
            arquivoPropriedadesMenuItem = new System.Windows.Forms.MenuItem();
            separador4MenuItem = new System.Windows.Forms.MenuItem();
            arquivoImportacaoMenuItem = new System.Windows.Forms.MenuItem();
            importacaoEmpregadoMenuItem = new System.Windows.Forms.MenuItem();
            importacaoCodigoeSocialMenuItem = new System.Windows.Forms.MenuItem();
            importacoesFolhaMenuItem = new System.Windows.Forms.MenuItem();
            importacaoAdicionalFolhaMenuItem = new System.Windows.Forms.MenuItem();
            importacaoDependenteMenuItem = new System.Windows.Forms.MenuItem();
            importacoesPontoMenuItem = new System.Windows.Forms.MenuItem();
            importacaoAdicionalPontoMenuItem = new System.Windows.Forms.MenuItem();
            arquivoExportacaoMenuItem = new System.Windows.Forms.MenuItem();
            exportacaoEmpregadoMenuItem = new System.Windows.Forms.MenuItem();
            exportacaoCodigoeSocialMenuItem = new System.Windows.Forms.MenuItem();
            exportacoesFolhaMenuItem = new System.Windows.Forms.MenuItem();
            exportacaoAdicionalFolhaMenuItem = new System.Windows.Forms.MenuItem();
            exportacaoDependenteMenuItem = new System.Windows.Forms.MenuItem();
            exportacoesPontoMenuItem = new System.Windows.Forms.MenuItem();
            exportacaoAdicionalPontoMenuItem = new System.Windows.Forms.MenuItem();
            exportacaoRepsMenuItem = new System.Windows.Forms.MenuItem();
            separator2MenuItem = new System.Windows.Forms.MenuItem();
            arquivoImprimirMenuItem = new System.Windows.Forms.MenuItem();
            separador5MenuItem = new System.Windows.Forms.MenuItem();
            arquivoSairMenuItem = new System.Windows.Forms.MenuItem();
            editarMenuItem = new System.Windows.Forms.MenuItem();
            editarIncluirMenuItem = new System.Windows.Forms.MenuItem();
            editarExcluirMenuItem = new System.Windows.Forms.MenuItem();
            editarLimparMenuItem = new System.Windows.Forms.MenuItem();
            separador7MenuItem = new System.Windows.Forms.MenuItem();
            editarCopiarCadastroMenuItem = new System.Windows.Forms.MenuItem();
            editarCopiarCadastroFielmenteMenuItem = new System.Windows.Forms.MenuItem();
            separador9MenuItem = new System.Windows.Forms.MenuItem();
            alterarContratosMenuItem = new System.Windows.Forms.MenuItem();
            separador8MenuItem = new System.Windows.Forms.MenuItem();
            verificareSocialMenuItem1 = new System.Windows.Forms.MenuItem();
            registroS2200menuItem = new System.Windows.Forms.MenuItem();
            menuItem1 = new System.Windows.Forms.MenuItem();
            carregarAutonomoMnuItem = new System.Windows.Forms.MenuItem();
            separador10MenuItem = new System.Windows.Forms.MenuItem();
            editarVincularDocumentosMenuItem = new System.Windows.Forms.MenuItem();
            editarPiNMenuItem = new System.Windows.Forms.MenuItem();
            exibirMenuItem = new System.Windows.Forms.MenuItem();
            exibirBarraStatusMenuItem = new System.Windows.Forms.MenuItem();
            exibirBarraFerramentasMenuItem = new System.Windows.Forms.MenuItem();
            separator4MenuItem = new System.Windows.Forms.MenuItem();
            exibirLocalizarMenuItem = new System.Windows.Forms.MenuItem();
            exibirAtualizarMenuItem = new System.Windows.Forms.MenuItem();
            separator6MenuItem = new System.Windows.Forms.MenuItem();
            filtrarMenuItem = new System.Windows.Forms.MenuItem();
            exibirEventoseSocialMenuItem = new System.Windows.Forms.MenuItem();
            exibirQualificacaoCadastralMenuItem = new System.Windows.Forms.MenuItem();
            separator8MenuItem = new System.Windows.Forms.MenuItem();
            exibirBuscarDocumentosMenuitem = new System.Windows.Forms.MenuItem();
            ajudaMenuItem = new System.Windows.Forms.MenuItem();
            ajudaAjudaRadarMenuItem = new System.Windows.Forms.MenuItem();
            ajudaConteudoIndiceMenuItem = new System.Windows.Forms.MenuItem();
            separator5MenuItem = new System.Windows.Forms.MenuItem();
            ajudaSobreMenuItem = new System.Windows.Forms.MenuItem();
            wkTabControl = new WK.Windows.Forms.WKTabControl();
            dadospessoaisTabPage = new System.Windows.Forms.TabPage();
            nomeSocialTextBox = new WK.Windows.Forms.WKTextBox();
            label16 = new System.Windows.Forms.Label();
            filiacaoGroupBox = new System.Windows.Forms.GroupBox();
            maeTextBox = new System.Windows.Forms.TextBox();
            label11 = new System.Windows.Forms.Label();
            paiTextBox = new System.Windows.Forms.TextBox();
            label9 = new System.Windows.Forms.Label();
            labelMatriz = new System.Windows.Forms.Label();
            labelRazaoSocial = new System.Windows.Forms.Label();
            descricaoPaisLabel = new System.Windows.Forms.Label();
            paisF4TextBox = new WK.Radar.Windows.PaisF4TextBox();
            labelPaisNascimento = new System.Windows.Forms.Label();
            dataInclusaoTextBox = new WK.Windows.Forms.DataTextBox();
            horaInclusaoTextBox = new WK.Windows.Forms.HoraTextBox();
            labelHoraInclusao = new System.Windows.Forms.Label();
            labelDataInclusao = new System.Windows.Forms.Label();
            labelRegimeCasamento = new System.Windows.Forms.Label();
            tipoRegimeCasamentoComboBox = new WK.Radar.Windows.TipoRegimeCasamentoComboBox();
            numfichaTextBox = new WK.Windows.Forms.WKTextBox();
            localnascTextBox = new WK.Radar.Windows.MunicipioTextBox();
            labelNaturalidadeFunc = new WK.Windows.Forms.WKToolTipLabel(this.components);
            labelDescricaoFilial = new WK.Windows.Forms.WKToolTipLabel(this.components);
            tiposanguineoComboBox = new WK.Radar.Windows.TipoSanguineoComboBox();
            nacionalidadeComboBox = new WK.Radar.Windows.TipoNacionalidadeComboBox();
            graudeinstrucaoComboBox = new WK.Radar.Windows.TipoGrauInstrucaoComboBox();
            nascimentoTextBox = new WK.Windows.Forms.DataTextBox();
            estadocivilComboBox = new WK.Windows.Forms.TipoEstadoCivilComboBox();
            sexoComboBox = new WK.Windows.Forms.TipoSexoComboBox();
            apelidoTextBox = new WK.Windows.Forms.WKTextBox();
            nomeTextBox = new WK.Windows.Forms.WKTextBox();
            filialTextBox = new WK.Radar.Windows.FilialTextBox();
            groupBox1 = new System.Windows.Forms.GroupBox();
            fotofuncionarioUserControl = new WK.Windows.SelecaoFotoUserControl();
            labelTpoSanguineo = new System.Windows.Forms.Label();
            labelNaturalidade = new System.Windows.Forms.Label();
            labelGrauInstrucao = new System.Windows.Forms.Label();
            labelEstadoCivil = new System.Windows.Forms.Label();
            labelNumFicha = new System.Windows.Forms.Label();
            labelNacionalidade = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            labelNascimento = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            labelFilial = new System.Windows.Forms.Label();
            documentosTabPage = new System.Windows.Forms.TabPage();
            documentosUserControl = new WK.Radar.Windows.DocumentosUserControl();
            estrangeirosTabPage = new System.Windows.Forms.TabPage();
            dadosEstrangeiroUserControl = new WK.Radar.Windows.DadosEstrangeiroUserControl();
            complementosTabPage = new System.Windows.Forms.TabPage();
            tabelasFeriadosComboBox = new WK.Radar.Windows.TabelasFeriadosComboBox();
            feriadoLabel = new System.Windows.Forms.Label();
            regimePrevidenciarioComboBox = new WK.Radar.Windows.TipoRegimePrevidenciarioComboBox();
            label28 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            tipoTransferenciaeSocialComboBox = new WK.Radar.Windows.TipoTransferenciaeSocialComboBox();
            label21 = new System.Windows.Forms.Label();
            empresaAnteriorGroupBox = new System.Windows.Forms.GroupBox();
            tipoInscricaoComboBox = new WK.Radar.Windows.TipoInscricaoComboBox();
            label19 = new System.Windows.Forms.Label();
            labelCategoriaeSocialOrigem = new System.Windows.Forms.Label();
            matriculaEmpresaAnteriorTextBox = new WK.Windows.Forms.WKTextBox();
            label18 = new System.Windows.Forms.Label();
            inscricaoTextBox = new WK.Radar.Windows.MascaraTextBox();
            descricaoLotacaToolTipLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            label17 = new System.Windows.Forms.Label();
            observacaoCargoTextBox = new WK.Windows.Forms.WKComplementoTextBox();
            label2 = new System.Windows.Forms.Label();
            labelDataTransferencia = new System.Windows.Forms.Label();
            dataTransferenciaTextBox = new WK.Windows.Forms.DataTextBox();
            labelPeriodoFeriasInicial = new System.Windows.Forms.Label();
            periodoFeriasInicialDataTextBox = new WK.Windows.Forms.DataTextBox();
            labelDescMotivoDemissao = new WK.Windows.Forms.WKToolTipLabel(this.components);
            direitosDiretorCheckableTextBox = new WK.Radar.Windows.TipoDireitosDiretorCheckableTextBox();
            labelDireitosDiretor = new System.Windows.Forms.Label();
            tipoRegimeJornadaComboBox = new WK.Radar.Windows.TipoRegimeJornadaComboBox();
            labelRegimeJornada = new System.Windows.Forms.Label();
            labelIndicativoAdmissao = new System.Windows.Forms.Label();
            labelOcorrenciaFunc = new WK.Windows.Forms.WKToolTipLabel(this.components);
            labelCategoriaFunc = new WK.Windows.Forms.WKToolTipLabel(this.components);
            ocorrenciaTextBox = new WK.Radar.Windows.OcorrenciaTextBox();
            labelOcorrencia = new System.Windows.Forms.Label();
            labelCategoria = new System.Windows.Forms.Label();
            labelTurma = new System.Windows.Forms.Label();
            labelSindicatoFunc = new WK.Windows.Forms.WKToolTipLabel(this.components);
            labelVinculoFunc = new WK.Windows.Forms.WKToolTipLabel(this.components);
            labelVinculo = new System.Windows.Forms.Label();
            labelSindicato = new System.Windows.Forms.Label();
            labelCentroCusto = new System.Windows.Forms.Label();
            labelCentroCustoFunc = new WK.Windows.Forms.WKToolTipLabel(this.components);
            centroCustoTextBox = new WK.Radar.Windows.CentroCustoTextBox();
            cargoTextBox = new WK.Radar.Windows.CargoTextBox();
            labelCargoFunc = new WK.Windows.Forms.WKToolTipLabel(this.components);
            escalaTextBox = new WK.Radar.Windows.EscalaTextBox();
            labelEscalaFunc = new WK.Windows.Forms.WKToolTipLabel(this.components);
            tipoTurmaComboBox = new WK.Radar.Windows.TipoTurmaComboBox();
            departamentoTextBox = new WK.Radar.Windows.DepartamentoTextBox();
            labelDepartamentoFunc = new WK.Windows.Forms.WKToolTipLabel(this.components);
            datademissaoTextBox = new WK.Windows.Forms.DataTextBox();
            dataAdmissaoTextBox = new WK.Windows.Forms.DataTextBox();
            dataAdmissaoOrigemTextBox = new WK.Windows.Forms.DataTextBox();
            labelDemissao = new System.Windows.Forms.Label();
            labelEscala = new System.Windows.Forms.Label();
            labelDepartamento = new System.Windows.Forms.Label();
            labelCargo = new System.Windows.Forms.Label();
            labelAdmissao = new System.Windows.Forms.Label();
            labelAdmissaoOrigem = new System.Windows.Forms.Label();
            vinculoTextBox = new WK.Radar.Windows.VinculoTextBox();
            categoriaeSocialDescricaoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            categoriaeSocialOrigemDescricaoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            lotacaoTextBox = new WK.Radar.Windows.TerceiroTextBox();
            indicativoAdmissaoComboBox = new WK.Radar.Windows.TipoIndicativoAdmissaoComboBox();
            categoriaTextBox = new WK.Radar.Windows.CategoriaTextBox();
            sindicatoTextBox = new WK.Radar.Windows.SindicatoTextBox();
            categoriaeSocialTextBox = new WK.Radar.Windows.TipoCategoriaeSocialTextBox();
            categoriaeSocialOrigemTextBox = new WK.Radar.Windows.TipoCategoriaeSocialTextBox();
            cedidoTabPage = new System.Windows.Forms.TabPage();
            categoriaCedenteDescLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            admissaoCedenteDescLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            tipoOnusCessaoRequisicaoComboBox = new WK.Radar.Windows.TipoOnusCessaoRequisicaoComboBox();
            label29 = new System.Windows.Forms.Label();
            regimeTrabalhistaComboBox = new WK.Radar.Windows.TipoRegimeTrabalhistaComboBox();
            label27 = new System.Windows.Forms.Label();
            label25 = new System.Windows.Forms.Label();
            wkTextBox1 = new WK.Windows.Forms.WKTextBox();
            label24 = new System.Windows.Forms.Label();
            admissaoCedenteTextBox = new WK.Windows.Forms.DataTextBox();
            label23 = new System.Windows.Forms.Label();
            cnpjCedenteTextBox = new WK.Radar.Windows.MascaraTextBox();
            label10 = new System.Windows.Forms.Label();
            tipoCategoriaCedenteTextBox = new WK.Radar.Windows.TipoCategoriaeSocialTextBox();
            dadosBancariosTabPage = new System.Windows.Forms.TabPage();
            dadosBancariosUserControl = new WK.Radar.Windows.DadosBancariosUserControl();
            salarioTabPage = new System.Windows.Forms.TabPage();
            tipoPeriodoPagtoComboBox = new WK.Radar.Windows.TipoPeriodoPagamentoComboBox();
            selecionaFocusSalarioTextBox = new System.Windows.Forms.TextBox();
            label56 = new System.Windows.Forms.Label();
            labelTipoSalario = new System.Windows.Forms.Label();
            reajustePanel = new System.Windows.Forms.Panel();
            tipoSalarioComboBox = new WK.Radar.Windows.TipoSalarioComboBox();
            enderecoTabPage = new System.Windows.Forms.TabPage();
            emailCorpTextBox = new WK.Windows.Forms.WKTextBox();
            emailCorpLabel = new System.Windows.Forms.Label();
            residenteExteriorGroupBox = new System.Windows.Forms.GroupBox();
            descPaisResExteriorLabel = new System.Windows.Forms.Label();
            resExtCEPTextBox = new WK.Windows.Forms.WKTextBox();
            resExtPaisTextBox = new WK.Radar.Windows.PaisF4TextBox();
            resExtMunicipioTextBox = new WK.Windows.Forms.WKTextBox();
            resExtBairroTextBox = new WK.Windows.Forms.WKTextBox();
            resExtComplementoTextBox = new WK.Windows.Forms.WKTextBox();
            resExtNumeroTextBox = new WK.Windows.Forms.WKTextBox();
            resExtEnderecoTextBox = new WK.Windows.Forms.WKTextBox();
            label15 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            recursoFGTSCheckBox = new System.Windows.Forms.CheckBox();
            residenciaPropriaCheckBox = new System.Windows.Forms.CheckBox();
            tipoLogradouroComboBox = new WK.Windows.Forms.BaseEnumComboBox();
            groupBox7 = new System.Windows.Forms.GroupBox();
            endComercialRadioButton = new System.Windows.Forms.RadioButton();
            endResidencialRadioButton = new System.Windows.Forms.RadioButton();
            groupBox6 = new System.Windows.Forms.GroupBox();
            label99 = new System.Windows.Forms.Label();
            caixaPostalNumeroTextBox = new System.Windows.Forms.TextBox();
            label98 = new System.Windows.Forms.Label();
            caixaPostalCEPTextBox = new WK.Radar.Windows.MascaraTextBox();
            dataAltEnderecoTextBox = new WK.Windows.Forms.DataTextBox();
            label49 = new System.Windows.Forms.Label();
            emailTextBox = new WK.Windows.Forms.WKTextBox();
            dddcelularTextBox = new WK.Windows.Forms.WKTextBox();
            dddtelefoneTextBox = new WK.Windows.Forms.WKTextBox();
            celularTextBox = new WK.Windows.Forms.WKTextBox();
            telefoneTextBox = new WK.Windows.Forms.WKTextBox();
            labelCidade = new System.Windows.Forms.Label();
            cidadeTextBox = new WK.Radar.Windows.MunicipioTextBox();
            bairroTextBox = new WK.Windows.Forms.WKTextBox();
            complementoTextBox = new WK.Windows.Forms.WKTextBox();
            nroTextBox = new WK.Windows.Forms.WKTextBox();
            enderecoTextBox = new WK.Windows.Forms.WKTextBox();
            label96 = new System.Windows.Forms.Label();
            label87 = new System.Windows.Forms.Label();
            label89 = new System.Windows.Forms.Label();
            label90 = new System.Windows.Forms.Label();
            label91 = new System.Windows.Forms.Label();
            label92 = new System.Windows.Forms.Label();
            label93 = new System.Windows.Forms.Label();
            label94 = new System.Windows.Forms.Label();
            label95 = new System.Windows.Forms.Label();
            cepTextBox = new WK.Radar.Windows.CEPTextBox();
            observacoesTabPage = new System.Windows.Forms.TabPage();
            observacoesGroupBox = new System.Windows.Forms.GroupBox();
            observacoesGrid = new WK.Radar.Windows.ObservacaoFuncionarioGrid();
            observacaoGridColumn = new WK.Windows.Forms.WKGridColumn();
            eSocialObservacaoGridColumn = new WK.Windows.Forms.WKGridColumn();
            observacoesPanel = new WK.Windows.Forms.WKPanel();
            alterarObservacaoButton = new WK.Windows.Forms.WKButton();
            adicionarObservacaoButton = new WK.Windows.Forms.WKButton();
            removerObservacaoButton = new WK.Windows.Forms.WKButton();
            eSocialObservacaoCheckBox = new System.Windows.Forms.CheckBox();
            observacaoTextBox = new WK.Windows.Forms.WKTextBox();
            label20 = new System.Windows.Forms.Label();
            webTabPage = new System.Windows.Forms.TabPage();
            confirmacaoSenhaTextBox = new System.Windows.Forms.TextBox();
            senhaTextBox = new System.Windows.Forms.TextBox();
            label65 = new System.Windows.Forms.Label();
            label64 = new System.Windows.Forms.Label();
            historicoTextBox = new WK.Windows.Forms.DataTextBox();
            label26 = new System.Windows.Forms.Label();
            novoCodigoTextBox = new WK.Windows.Forms.WKTextBox();
            labelNovoCodigo = new System.Windows.Forms.Label();
            codigoTextBox = new WK.Radar.Windows.FuncionarioTextBox();
            labelCodigo = new System.Windows.Forms.Label();
            admissaoPreliminarButton = new WK.Windows.Forms.WKButton();
            admissaoPreliminarTextBox = new WK.Radar.Windows.AdmissaoPreliminarTextBox();
            aplicarButton = new System.Windows.Forms.Button();
            label22 = new System.Windows.Forms.Label();
            codigoeSocialTextBox = new WK.Windows.Forms.WKTextBox();
            cadastrosMenuItem = new System.Windows.Forms.MenuItem();
            cadastroEmpregadosMenuItem = new System.Windows.Forms.MenuItem();
            cadastroAutonomosMenuItem = new System.Windows.Forms.MenuItem();
            cadastroTerceirosMenuItem = new System.Windows.Forms.MenuItem();
            verdeAmareloCheckBox = new System.Windows.Forms.CheckBox();
            separator3MenuItem = new System.Windows.Forms.MenuItem();
            dataPanel = new System.Windows.Forms.Panel();
            mainMenu = new System.Windows.Forms.MainMenu(this.components);
            formDataBinder = new WK.Windows.Forms.FormDataBinder();
            formValidatorFuncionario = new WK.Windows.Forms.Validators.FormValidator();
            codigoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            digitoCodigoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            digitoNovoCodigoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            filialRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            numeroFichaExcedeNumericValidator = new WK.Windows.Forms.Validators.NumericValidator();
            nomeRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            nascimentoDataMaiorCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            dataNascimentoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            deficienteCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            dataAdmissaoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            indicativoAdmissaoCompareValidator = new WK.Windows.Forms.Validators.CompareValidator();
            cargoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            deptoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            escalaRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            escalaCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            tipoTurmaEscalaCompareValidator = new WK.Windows.Forms.Validators.CompareValidator();
            regimeJornadaCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            tipoRegimePrevidenciarioCompareValidator = new WK.Windows.Forms.Validators.CompareValidator();
            categoriaeSocialCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            ocorrenciaRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            sindicatoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            dddTelefoneExcedeNumericValidator = new WK.Windows.Forms.Validators.NumericValidator();
            dddTelefoneCelularExcedeNumericValidator = new WK.Windows.Forms.Validators.NumericValidator();
            senhaWebValidator = new WK.Windows.Forms.Validators.CompareValidator();
            tipoLogradouroCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            codigoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            novoCodigoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            admissaoCedenteCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            tipoOnusCessaoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            emailCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            emailCorpCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            formDataBinderInfoAdic = new WK.Windows.Forms.FormDataBinder();
            imageList = new System.Windows.Forms.ImageList(this.components);
            observacaoItensEditor = new WK.Windows.Forms.ItensEditor();
            formValidatorVerdeAmarelo = new WK.Windows.Forms.Validators.FormValidator();
            VAIdadeCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            VAAdmissaoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            VAVinculoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            VASalarioCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            dataDemissaoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            label30 = new System.Windows.Forms.Label();
            admissaoAnteriorTextBox = new WK.Windows.Forms.DataTextBox();
            ((System.ComponentModel.ISupportInitialize)(wkGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(radarCommandList)).BeginInit();
            wkTabControl.SuspendLayout();
            dadospessoaisTabPage.SuspendLayout();
            filiacaoGroupBox.SuspendLayout();
            groupBox1.SuspendLayout();
            documentosTabPage.SuspendLayout();
            estrangeirosTabPage.SuspendLayout();
            complementosTabPage.SuspendLayout();
            empresaAnteriorGroupBox.SuspendLayout();
            cedidoTabPage.SuspendLayout();
            dadosBancariosTabPage.SuspendLayout();
            salarioTabPage.SuspendLayout();
            enderecoTabPage.SuspendLayout();
            residenteExteriorGroupBox.SuspendLayout();
            groupBox7.SuspendLayout();
            groupBox6.SuspendLayout();
            observacoesTabPage.SuspendLayout();
            observacoesGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(observacoesGrid)).BeginInit();
            observacoesPanel.SuspendLayout();
            webTabPage.SuspendLayout();
            dataPanel.SuspendLayout();
            SuspendLayout();
            // 
            // tipoAdmissaoCompareValidator
            // 
            tipoAdmissaoCompareValidator.ControlToValidate = null;
            tipoAdmissaoCompareValidator.CustomMessage = false;
            tipoAdmissaoCompareValidator.Enabled = false;
            tipoAdmissaoCompareValidator.ErrorMessage = "Campo \"Tipo\" deve ser informado.";
            tipoAdmissaoCompareValidator.ValorComparacao = "(Nenhum)";
            // 
            // wkGrid
            // 
            formDataBinderInfoAdic.SetBindActions(wkGrid, WK.Windows.Forms.DataBindActions.IgnoreAll);
            formDataBinder.SetBindActions(wkGrid, WK.Windows.Forms.DataBindActions.IgnoreAll);
            formDataBinderInfoAdic.SetBindFormat(wkGrid, WK.Windows.Forms.DataBindFormat.Default);
            formDataBinder.SetBindFormat(wkGrid, WK.Windows.Forms.DataBindFormat.Default);
            formDataBinderInfoAdic.SetBindProperty(wkGrid, null);
            formDataBinder.SetBindProperty(wkGrid, null);
            radarCommandList.SetCommand(wkGrid, null);
            wkGrid.Dock = System.Windows.Forms.DockStyle.Top;
            wkGrid.EditarFuncionarioCompleto = true;
            wkGrid.ExibirAdmissaoPreliminar = true;
            wkGrid.ExibirCargoFuncionario = true;
            wkGrid.ExibirCentroCustoFuncionario = true;
            wkGrid.ExibirCPFFuncionario = true;
            wkGrid.ExibirDataAdmissaoFuncionario = true;
            wkGrid.ExibirDataDemissaoFuncionario = true;
            wkGrid.ExibirDataNascimentoFuncionario = true;
            wkGrid.ExibirDepartamentoFuncionario = true;
            wkGrid.ExibirEscalaFuncionario = true;
            wkGrid.ExibirExcluido = true;
            wkGrid.ExibirFilialFuncionario = true;
            wkGrid.ExibirHistoricoFuncionario = true;
            wkGrid.ExibirNumeroFichaFuncionario = true;
            wkGrid.ExibirPisPasepFuncionario = true;
            wkGrid.ExibirQualificacao = true;
            wkGrid.ExibirSindicatoFuncionario = true;
            wkGrid.ExibirPin = true;
            wkGrid.TipoMovimento = WKLConxNet.EMovimentosDMCNet.fcmFuncFuncional;
            wkGrid.Location = new System.Drawing.Point(169, 27);
            wkGrid.MostraOpcaoRelatorios = true;
            wkGrid.Name = "wkGrid";
            wkGrid.Size = new System.Drawing.Size(864, 96);
            wkGrid.TabIndex = 2;
            // 
            // exibirConfigurarListaMenuItem
            // 
            radarCommandList.SetCommand(exibirConfigurarListaMenuItem, null);
            exibirConfigurarListaMenuItem.Index = 6;
            exibirConfigurarListaMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] { exibirConfigurarListaPlaceHolderMenuItem });
            exibirConfigurarListaMenuItem.Text = "&Configurar Lista";
            exibirConfigurarListaMenuItem.Select += new System.EventHandler(exibirConfigurarListaMenuItem_Select);
            // 
            // exibirConfigurarListaPlaceHolderMenuItem
            // 
            radarCommandList.SetCommand(exibirConfigurarListaPlaceHolderMenuItem, null);
            exibirConfigurarListaPlaceHolderMenuItem.Index = 0;
            exibirConfigurarListaPlaceHolderMenuItem.Text = "  ";
            // 
            // horzSplitter
            // 
            formDataBinderInfoAdic.SetBindActions(horzSplitter, WK.Windows.Forms.DataBindActions.IgnoreAll);
            formDataBinder.SetBindActions(horzSplitter, WK.Windows.Forms.DataBindActions.IgnoreAll);
            formDataBinder.SetBindFormat(horzSplitter, WK.Windows.Forms.DataBindFormat.Default);
            formDataBinderInfoAdic.SetBindFormat(horzSplitter, WK.Windows.Forms.DataBindFormat.Default);
            formDataBinder.SetBindProperty(horzSplitter, null);
            formDataBinderInfoAdic.SetBindProperty(horzSplitter, null);
            radarCommandList.SetCommand(horzSplitter, null);
            horzSplitter.Dock = System.Windows.Forms.DockStyle.Top;
            horzSplitter.Location = new System.Drawing.Point(169, 123);
            horzSplitter.Name = "horzSplitter";
            horzSplitter.Size = new System.Drawing.Size(864, 3);
            horzSplitter.TabIndex = 6;
            horzSplitter.TabStop = false;
            // 
            // vertSplitter
            // 
            formDataBinderInfoAdic.SetBindActions(vertSplitter, WK.Windows.Forms.DataBindActions.IgnoreAll);
            formDataBinder.SetBindActions(vertSplitter, WK.Windows.Forms.DataBindActions.IgnoreAll);
            formDataBinder.SetBindFormat(vertSplitter, WK.Windows.Forms.DataBindFormat.Default);
            formDataBinderInfoAdic.SetBindFormat(vertSplitter, WK.Windows.Forms.DataBindFormat.Default);
            formDataBinder.SetBindProperty(vertSplitter, null);
            formDataBinderInfoAdic.SetBindProperty(vertSplitter, null);
            radarCommandList.SetCommand(vertSplitter, null);
            vertSplitter.Location = new System.Drawing.Point(166, 27);
            vertSplitter.Name = "vertSplitter";
            vertSplitter.Size = new System.Drawing.Size(3, 712);
            vertSplitter.TabIndex = 5;
            vertSplitter.TabStop = false;
            // 
            // treeView
            // 
            formDataBinderInfoAdic.SetBindActions(treeView, WK.Windows.Forms.DataBindActions.IgnoreAll);
            formDataBinder.SetBindActions(treeView, WK.Windows.Forms.DataBindActions.IgnoreAll);
            formDataBinderInfoAdic.SetBindFormat(treeView, WK.Windows.Forms.DataBindFormat.Default);
            formDataBinder.SetBindFormat(treeView, WK.Windows.Forms.DataBindFormat.Default);
            formDataBinderInfoAdic.SetBindProperty(treeView, null);
            formDataBinder.SetBindProperty(treeView, null);
            radarCommandList.SetCommand(treeView, null);
            treeView.DeveExpandir = false;
            treeView.Dock = System.Windows.Forms.DockStyle.Left;
            treeView.HideSelection = false;
            treeView.IncluirNodosFilhos = true;
            treeView.Location = new System.Drawing.Point(0, 27);
            treeView.Name = "treeView";
            treeView.Size = new System.Drawing.Size(166, 712);
            treeView.TabIndex = 4;
            treeView.TabStop = false;
            treeView.SelecionouDepartamento += new WK.Radar.Windows.DepartamentoTreeViewEventHandler(treeView_SelecionouDepartamento);
            treeView.SelecionouElementoRaiz += new System.Windows.Forms.TreeViewEventHandler(treeView_SelecionouElementoRaiz);
            // 
            // radarToolBar
            // 
            radarToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            formDataBinderInfoAdic.SetBindActions(radarToolBar, WK.Windows.Forms.DataBindActions.IgnoreAll);
            formDataBinder.SetBindActions(radarToolBar, WK.Windows.Forms.DataBindActions.IgnoreAll);
            formDataBinderInfoAdic.SetBindFormat(radarToolBar, WK.Windows.Forms.DataBindFormat.Default);
            formDataBinder.SetBindFormat(radarToolBar, WK.Windows.Forms.DataBindFormat.Default);
            formDataBinderInfoAdic.SetBindProperty(radarToolBar, null);
            formDataBinder.SetBindProperty(radarToolBar, null);
            radarToolBar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] { copiarEmpregadoToolBarButton, exportarRepsToolBarButton, empregadoMovimentoToolBarButton, copiarEmpregadoFielmenteToolBarButton });
            radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
            radarToolBar.DropDownArrows = true;
            radarToolBar.Location = new System.Drawing.Point(0, 0);
            radarToolBar.Name = "radarToolBar";
            radarToolBar.RadarCommandList = radarCommandList;
            radarToolBar.ShowToolTips = true;
            radarToolBar.Size = new System.Drawing.Size(1033, 27);
            radarToolBar.TabIndex = 0;
            // 
            // copiarEmpregadoToolBarButton
            // 
            radarCommandList.SetCommand(copiarEmpregadoToolBarButton, copiarEmpregadoCommand);
            copiarEmpregadoToolBarButton.Name = "copiarEmpregadoToolBarButton";
            copiarEmpregadoToolBarButton.ToolTipText = "Copiar Cadastro Parcial de Empregado";
            // 
            // exportarRepsToolBarButton
            // 
            radarCommandList.SetCommand(exportarRepsToolBarButton, exportacaoRepsCommand);
            exportarRepsToolBarButton.Name = "exportarRepsToolBarButton";
            // 
            // empregadoMovimentoToolBarButton
            // 
            radarCommandList.SetCommand(empregadoMovimentoToolBarButton, empregadoMovimentoCommand);
            empregadoMovimentoToolBarButton.Name = "empregadoMovimentoToolBarButton";
            // 
            // copiarEmpregadoFielmenteToolBarButton
            // 
            radarCommandList.SetCommand(copiarEmpregadoFielmenteToolBarButton, copiarEmpregadoFielmenteCommand);
            copiarEmpregadoFielmenteToolBarButton.Name = "copiarEmpregadoFielmenteToolBarButton";
            copiarEmpregadoFielmenteToolBarButton.ToolTipText = "Copiar Cadastro Completo de Empregado";
            // 
            // radarCommandList
            // 
            radarCommandList.Commands.AddRange(new WK.Windows.Forms.Command[] {
            endereconroCommand,
            nacionalidadeCommand,
            certreservistaCommand,
            dataAdmissaoCommand,
            indicativoAdmissaoCommand,
            tipoTransferenciaCommand,
            dataInicioFeriasCommand,
            importacaoEmpregadoCommand,
            exportacaoEmpregadoCommand,
            importacaoAdicionalFolhaCommand,
            importacaoAdicionalPontoCommand,
            exportacaoAdicionalFolhaCommand,
            exportacaoAdicionalPontoCommand,
            importacaoCodigoeSocialCommand,
            exportacaoCodigoeSocialCommand,
            importacaoDependenteCommand,
            exportacaoDependenteCommand,
            propriedadesCommand,
            copiarEmpregadoCommand,
            copiarEmpregadoFielmenteCommand,
            exportacaoRepsCommand,
            empregadoMovimentoCommand,
            importacaoFolhaCommand,
            importacaoPontoCommand,
            exportacaoFolhaCommand,
            exportacaoPontoCommand,
            exportacaoCommand,
            importacaoCommand,
            verificarRegistroS2200Command,
            enderecoExteriorNroCommand,
            editarAlterarContratosCommand,
            cadastroAutonomoCommand,
            cadastroTerceiroCommand,
            cadastroEmpregadosCommand,
            editarCarregarAutonomoCommand,
            visualizarQualificacaoCadastralCommand});
            radarCommandList.StatusBar = radarStatusBar;
            radarCommandList.ToolBar = radarToolBar;
            // 
            // copiarEmpregadoCommand
            // 
            copiarEmpregadoCommand.Description = "Copiar Cadastro Parcial de Empregado";
            copiarEmpregadoCommand.ToolTipText = "Copia o cadastro parcial de empregado";
            copiarEmpregadoCommand.UpdateOnly = false;
            copiarEmpregadoCommand.CommandExecute += new System.EventHandler(copiarEmpregadoCommand_CommandExecute);
            copiarEmpregadoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(copiarEmpregadoCommand_CommandUpdate);
            // 
            // exportacaoRepsCommand
            // 
            exportacaoRepsCommand.Description = "Exportar para REPs";
            exportacaoRepsCommand.ToolTipText = "REPs";
            exportacaoRepsCommand.UpdateOnly = false;
            exportacaoRepsCommand.CommandExecute += new System.EventHandler(exportacaoRepsCommand_CommandExecute);
            exportacaoRepsCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(exportacaoRepsCommand_CommandUpdate);
            // 
            // empregadoMovimentoCommand
            // 
            empregadoMovimentoCommand.Description = "Cadastrar Empregados - Complementos";
            empregadoMovimentoCommand.ToolTipText = "Empregados - Complementos";
            empregadoMovimentoCommand.UpdateOnly = false;
            empregadoMovimentoCommand.CommandExecute += new System.EventHandler(empregadoMovimentoCommand_CommandExecute);
            empregadoMovimentoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(empregadoMovimentoCommand_CommandUpdate);
            // 
            // copiarEmpregadoFielmenteCommand
            // 
            copiarEmpregadoFielmenteCommand.Description = "Copiar Cadastro Completo de Empregado";
            copiarEmpregadoFielmenteCommand.ToolTipText = "Copiar Cadastro Completo de Empregado";
            copiarEmpregadoFielmenteCommand.UpdateOnly = false;
            copiarEmpregadoFielmenteCommand.CommandExecute += new System.EventHandler(copiarEmpregadoFielmenteCommand_CommandExecute);
            copiarEmpregadoFielmenteCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(copiarEmpregadoCommand_CommandUpdate);
            // 
            // endereconroCommand
            // 
            endereconroCommand.Description = null;
            endereconroCommand.UpdateOnly = true;
            endereconroCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(endereconroCommand_CommandUpdate);
            // 
            // nacionalidadeCommand
            // 
            nacionalidadeCommand.Description = null;
            nacionalidadeCommand.UpdateOnly = true;
            nacionalidadeCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(nacionalidadeCommand_CommandUpdate);
            // 
            // certreservistaCommand
            // 
            certreservistaCommand.Description = null;
            certreservistaCommand.UpdateOnly = true;
            certreservistaCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(certreservistaCommand_CommandUpdate);
            // 
            // dataAdmissaoCommand
            // 
            dataAdmissaoCommand.Description = null;
            dataAdmissaoCommand.UpdateOnly = true;
            dataAdmissaoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(dataAdmissaoCommand_CommandUpdate);
            // 
            // indicativoAdmissaoCommand
            // 
            indicativoAdmissaoCommand.Description = null;
            indicativoAdmissaoCommand.UpdateOnly = true;
            indicativoAdmissaoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(indicativoAdmissaoCommand_CommandUpdate);
            // 
            // tipoTransferenciaCommand
            // 
            tipoTransferenciaCommand.Description = null;
            tipoTransferenciaCommand.UpdateOnly = true;
            tipoTransferenciaCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(tipoTransferenciaCommand_CommandUpdate);
            // 
            // dataInicioFeriasCommand
            // 
            dataInicioFeriasCommand.Description = null;
            dataInicioFeriasCommand.UpdateOnly = false;
            dataInicioFeriasCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(dataInicioFeriasCommand_CommandUpdate);
            // 
            // importacaoEmpregadoCommand
            // 
            importacaoEmpregadoCommand.Description = "Importar empregados";
            importacaoEmpregadoCommand.UpdateOnly = false;
            importacaoEmpregadoCommand.CommandExecute += new System.EventHandler(importacaoEmpregadoCommand_CommandExecute);
            // 
            // exportacaoEmpregadoCommand
            // 
            exportacaoEmpregadoCommand.Description = "Exportar empregados";
            exportacaoEmpregadoCommand.UpdateOnly = false;
            exportacaoEmpregadoCommand.CommandExecute += new System.EventHandler(exportacaoEmpregadoCommand_CommandExecute);
            // 
            // importacaoAdicionalFolhaCommand
            // 
            importacaoAdicionalFolhaCommand.Description = "Importar adicionais";
            importacaoAdicionalFolhaCommand.UpdateOnly = false;
            importacaoAdicionalFolhaCommand.CommandExecute += new System.EventHandler(importacaoAdicionalFolhaCommand_CommandExecute);
            importacaoAdicionalFolhaCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(importacaoAdicionalFolhaCommand_CommandUpdate);
            // 
            // importacaoAdicionalPontoCommand
            // 
            importacaoAdicionalPontoCommand.Description = "Importar adicionais";
            importacaoAdicionalPontoCommand.UpdateOnly = false;
            importacaoAdicionalPontoCommand.CommandExecute += new System.EventHandler(importacaoAdicionalPontoCommand_CommandExecute);
            importacaoAdicionalPontoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(importacaoAdicionalPontoCommand_CommandUpdate);
            // 
            // exportacaoAdicionalFolhaCommand
            // 
            exportacaoAdicionalFolhaCommand.Description = "Exportar adicionais";
            exportacaoAdicionalFolhaCommand.UpdateOnly = false;
            exportacaoAdicionalFolhaCommand.CommandExecute += new System.EventHandler(exportacaoAdicionalFolhaCommand_CommandExecute);
            exportacaoAdicionalFolhaCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(exportacaoAdicionalFolhaCommand_CommandUpdate);
            // 
            // exportacaoAdicionalPontoCommand
            // 
            exportacaoAdicionalPontoCommand.Description = "Exportar adicionais";
            exportacaoAdicionalPontoCommand.UpdateOnly = false;
            exportacaoAdicionalPontoCommand.CommandExecute += new System.EventHandler(exportacaoAdicionalPontoCommand_CommandExecute);
            exportacaoAdicionalPontoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(exportacaoAdicionalPontoCommand_CommandUpdate);
            // 
            // importacaoCodigoeSocialCommand
            // 
            importacaoCodigoeSocialCommand.Description = "Importar código eSocial";
            importacaoCodigoeSocialCommand.UpdateOnly = false;
            importacaoCodigoeSocialCommand.CommandExecute += new System.EventHandler(importacaoCodigoeSocialCommand_CommandExecute);
            importacaoCodigoeSocialCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(importacaoCodigoeSocialCommand_CommandUpdate);
            // 
            // exportacaoCodigoeSocialCommand
            // 
            exportacaoCodigoeSocialCommand.Description = "Exportar código eSocial";
            exportacaoCodigoeSocialCommand.UpdateOnly = false;
            exportacaoCodigoeSocialCommand.CommandExecute += new System.EventHandler(exportacaoCodigoeSocialCommand_CommandExecute);
            exportacaoCodigoeSocialCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(exportacaoCodigoeSocialCommand_CommandUpdate);
            // 
            // importacaoDependenteCommand
            // 
            importacaoDependenteCommand.Description = "Importar dependentes";
            importacaoDependenteCommand.UpdateOnly = false;
            importacaoDependenteCommand.CommandExecute += new System.EventHandler(importacaoDependenteCommand_CommandExecute);
            importacaoDependenteCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(importacaoDependenteCommand_CommandUpdate);
            // 
            // exportacaoDependenteCommand
            // 
            exportacaoDependenteCommand.Description = "Exportar dependentes";
            exportacaoDependenteCommand.UpdateOnly = false;
            exportacaoDependenteCommand.CommandExecute += new System.EventHandler(exportacaoDependenteCommand_CommandExecute);
            exportacaoDependenteCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(exportacaoDependenteCommand_CommandUpdate);
            // 
            // propriedadesCommand
            // 
            propriedadesCommand.Description = "Configurar propriedades";
            propriedadesCommand.UpdateOnly = false;
            propriedadesCommand.CommandExecute += new System.EventHandler(propriedadesCommand_CommandExecute);
            propriedadesCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(propriedadesCommand_CommandUpdate);
            // 
            // importacaoFolhaCommand
            // 
            importacaoFolhaCommand.Description = "Importações folha";
            importacaoFolhaCommand.UpdateOnly = false;
            importacaoFolhaCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(importacoesFolhaCommand_CommandUpdate);
            // 
            // importacaoPontoCommand
            // 
            importacaoPontoCommand.Description = "Importações ponto";
            importacaoPontoCommand.UpdateOnly = false;
            importacaoPontoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(importacaoPontoCommand_CommandUpdate);
            // 
            // exportacaoFolhaCommand
            // 
            exportacaoFolhaCommand.Description = "Exportações folha";
            exportacaoFolhaCommand.UpdateOnly = false;
            exportacaoFolhaCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(exportacoesFolhaCommand_CommandUpdate);
            // 
            // exportacaoPontoCommand
            // 
            exportacaoPontoCommand.Description = "Exportações ponto";
            exportacaoPontoCommand.UpdateOnly = false;
            exportacaoPontoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(exportacaoPontoCommand_CommandUpdate);
            // 
            // exportacaoCommand
            // 
            exportacaoCommand.Description = null;
            exportacaoCommand.UpdateOnly = false;
            exportacaoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(exportacaoCommand_CommandUpdate);
            // 
            // importacaoCommand
            // 
            importacaoCommand.Description = null;
            importacaoCommand.UpdateOnly = false;
            importacaoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(importacaoCommand_CommandUpdate);
            // 
            // verificarRegistroS2200Command
            // 
            verificarRegistroS2200Command.Description = "Verificar Registro S2200";
            verificarRegistroS2200Command.ToolTipText = "Verificar Registro S2200";
            verificarRegistroS2200Command.UpdateOnly = false;
            verificarRegistroS2200Command.CommandExecute += new System.EventHandler(VerificarRegistro2200);
            // 
            // enderecoExteriorNroCommand
            // 
            enderecoExteriorNroCommand.Description = null;
            enderecoExteriorNroCommand.UpdateOnly = true;
            enderecoExteriorNroCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(enderecoExteriorNroCommand_CommandUpdate);
            // 
            // editarAlterarContratosCommand
            // 
            editarAlterarContratosCommand.Description = "Atualizar Contratos Determinado para Indeterminado...";
            editarAlterarContratosCommand.ToolTipText = "Atualizar Contratos Determinado para Indeterminado...";
            editarAlterarContratosCommand.UpdateOnly = false;
            editarAlterarContratosCommand.CommandExecute += new System.EventHandler(editarAlterarContratosCommand_CommandExecute);
            editarAlterarContratosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(editarAlterarContratosCommand_CommandUpdate);
            // 
            // cadastroAutonomoCommand
            // 
            cadastroAutonomoCommand.Description = "Cadastrar Autônomos";
            cadastroAutonomoCommand.ToolTipText = "Cadastrar Autônomos";
            cadastroAutonomoCommand.UpdateOnly = false;
            cadastroAutonomoCommand.CommandExecute += new System.EventHandler(cadastrarAutonomosCommand_CommandExecute);
            cadastroAutonomoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(cadastroAutonomoCommand_CommandUpdate);
            // 
            // cadastroTerceiroCommand
            // 
            cadastroTerceiroCommand.Description = "Cadastrar Outros Reclamantes";
            cadastroTerceiroCommand.ToolTipText = "Cadastrar Outros Reclamantes";
            cadastroTerceiroCommand.UpdateOnly = false;
            cadastroTerceiroCommand.CommandExecute += new System.EventHandler(cadastrarTerceirosCommand_CommandExecute);
            cadastroTerceiroCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(cadastroTerceiroCommand_CommandUpdate);
            // 
            // cadastroEmpregadosCommand
            // 
            cadastroEmpregadosCommand.Description = "Cadastrar Empregados";
            cadastroEmpregadosCommand.ToolTipText = "Cadastrar Empregados";
            cadastroEmpregadosCommand.UpdateOnly = false;
            cadastroEmpregadosCommand.CommandExecute += new System.EventHandler(cadastrarEmpregadosCommand_CommandExecute);
            cadastroEmpregadosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(cadastroEmpregadosCommand_CommandUpdate);
            // 
            // editarCarregarAutonomoCommand
            // 
            editarCarregarAutonomoCommand.Description = "Carregar Autônomo";
            editarCarregarAutonomoCommand.ToolTipText = "Carregar Autônomo";
            editarCarregarAutonomoCommand.UpdateOnly = false;
            editarCarregarAutonomoCommand.CommandExecute += new System.EventHandler(editarCarregarAutonomoCommand_CommandExecute);
            editarCarregarAutonomoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(editarCarregarAutonomoCommand_CommandUpdate);
            // 
            // visualizarQualificacaoCadastralCommand
            // 
            visualizarQualificacaoCadastralCommand.Description = "Visualiza Qualificação Cadastral";
            visualizarQualificacaoCadastralCommand.ToolTipText = "Visualiza Qualificação Cadastral";
            visualizarQualificacaoCadastralCommand.UpdateOnly = false;
            visualizarQualificacaoCadastralCommand.CommandExecute += new System.EventHandler(visualizarQualificacaoCadastralCommand_CommandExecute);
            visualizarQualificacaoCadastralCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(visualizarQualificacaoCadastralCommand_CommandUpdate);
            // 
            // radarStatusBar
            // 
            formDataBinder.SetBindActions(radarStatusBar, WK.Windows.Forms.DataBindActions.IgnoreAll);
            formDataBinderInfoAdic.SetBindActions(radarStatusBar, WK.Windows.Forms.DataBindActions.IgnoreAll);
            formDataBinder.SetBindFormat(radarStatusBar, WK.Windows.Forms.DataBindFormat.Default);
            formDataBinderInfoAdic.SetBindFormat(radarStatusBar, WK.Windows.Forms.DataBindFormat.Default);
            formDataBinder.SetBindProperty(radarStatusBar, null);
            formDataBinderInfoAdic.SetBindProperty(radarStatusBar, null);
            radarCommandList.SetCommand(radarStatusBar, null);
            radarStatusBar.ExibirFiltro = false;
            radarStatusBar.Location = new System.Drawing.Point(0, 739);
            radarStatusBar.Name = "radarStatusBar";
            radarStatusBar.ShowPanels = true;
            radarStatusBar.Size = new System.Drawing.Size(1033, 24);
            radarStatusBar.TabIndex = 3;
            // 
            // separator7MenuItem
            // 
            radarCommandList.SetCommand(separator7MenuItem, null);
            separator7MenuItem.Index = 8;
            separator7MenuItem.Text = "-";
            // 
            // exibirEmpregadoMovimentoMenuItem
            // 
            radarCommandList.SetCommand(exibirEmpregadoMovimentoMenuItem, empregadoMovimentoCommand);
            exibirEmpregadoMovimentoMenuItem.Index = 9;
            exibirEmpregadoMovimentoMenuItem.Text = "&Empregados - Complementos...";
            // 
            // okButton
            // 
            okButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            formDataBinderInfoAdic.SetBindActions(okButton, WK.Windows.Forms.DataBindActions.IgnoreAll);
            formDataBinder.SetBindActions(okButton, WK.Windows.Forms.DataBindActions.IgnoreAll);
            formDataBinder.SetBindFormat(okButton, WK.Windows.Forms.DataBindFormat.Default);
            formDataBinderInfoAdic.SetBindFormat(okButton, WK.Windows.Forms.DataBindFormat.Default);
            formDataBinder.SetBindProperty(okButton, null);
            formDataBinderInfoAdic.SetBindProperty(okButton, null);
            radarCommandList.SetCommand(okButton, null);
            okButton.Location = new System.Drawing.Point(620, 585);
            okButton.Name = "okButton";
            okButton.Size = new System.Drawing.Size(75, 23);
            okButton.TabIndex = 6;
            okButton.Text = "OK";
            okButton.Click += new System.EventHandler(okButton_Click);
            // 
            // cancelarButton
            // 
            cancelarButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            formDataBinderInfoAdic.SetBindActions(cancelarButton, WK.Windows.Forms.DataBindActions.IgnoreAll);
            formDataBinder.SetBindActions(cancelarButton, WK.Windows.Forms.DataBindActions.IgnoreAll);
            formDataBinder.SetBindFormat(cancelarButton, WK.Windows.Forms.DataBindFormat.Default);
            formDataBinderInfoAdic.SetBindFormat(cancelarButton, WK.Windows.Forms.DataBindFormat.Default);
            formDataBinder.SetBindProperty(cancelarButton, null);
            formDataBinderInfoAdic.SetBindProperty(cancelarButton, null);
            cancelarButton.CausesValidation = false;
            radarCommandList.SetCommand(cancelarButton, null);
            cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            cancelarButton.Location = new System.Drawing.Point(700, 585);
            cancelarButton.Name = "cancelarButton";
            cancelarButton.Size = new System.Drawing.Size(75, 23);
            cancelarButton.TabIndex = 7;
            cancelarButton.Text = "Cancelar";
            cancelarButton.Click += new System.EventHandler(OnSair);
            // 
            // acaoLabel
            // 
            formDataBinderInfoAdic.SetBindActions(acaoLabel, WK.Windows.Forms.DataBindActions.IgnoreAll);
            formDataBinder.SetBindActions(acaoLabel, WK.Windows.Forms.DataBindActions.IgnoreAll);
            formDataBinder.SetBindFormat(acaoLabel, WK.Windows.Forms.DataBindFormat.Default);
            formDataBinderInfoAdic.SetBindFormat(acaoLabel, WK.Windows.Forms.DataBindFormat.Default);
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
            InitializeComponentPart7();
            InitializeComponentPart8();
        }
    }
}
