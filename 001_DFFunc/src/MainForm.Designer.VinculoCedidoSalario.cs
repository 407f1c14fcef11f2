namespace DFFunc
{
    public partial class MainForm : WK.Radar.Windows.RadarMainForm, WK.Radar.eSocial.IVerificardorInconsistenciaseSocialForm, WKLConxNet.IGDIntegracaoNet, WKLConxNet.IBaseIntegracaoNet, WKLConxNet.IIntegracaoOcorrenciasNet
    {
        private void InitializeComponentPart5()
        {
            this.labelCargo.Name = "labelCargo";
            this.labelCargo.Size = new System.Drawing.Size(38, 13);
            this.labelCargo.TabIndex = 11;
            this.labelCargo.Text = "Cargo:";


            this.labelAdmissao.AutoSize = true;
            this.formDataBinderInfoAdic.SetBindActions(this.labelAdmissao, WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinder.SetBindActions(this.labelAdmissao, WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinder.SetBindFormat(this.labelAdmissao, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinderInfoAdic.SetBindFormat(this.labelAdmissao, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinder.SetBindProperty(this.labelAdmissao, null);
            this.formDataBinderInfoAdic.SetBindProperty(this.labelAdmissao, null);
            this.radarCommandList.SetCommand(this.labelAdmissao, null);
            this.labelAdmissao.Location = new System.Drawing.Point(8, 15);
            this.labelAdmissao.Name = "labelAdmissao";
            this.labelAdmissao.Size = new System.Drawing.Size(55, 13);
            this.labelAdmissao.TabIndex = 0;
            this.labelAdmissao.Text = "Admissão:";


            this.formDataBinderInfoAdic.SetBindActions(this.vinculoTextBox, WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinder.SetBindActions(this.vinculoTextBox, WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinder.SetBindFormat(this.vinculoTextBox, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinderInfoAdic.SetBindFormat(this.vinculoTextBox, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinderInfoAdic.SetBindProperty(this.vinculoTextBox, null);
            this.formDataBinder.SetBindProperty(this.vinculoTextBox, "");
            this.radarCommandList.SetCommand(this.vinculoTextBox, null);
            this.vinculoTextBox.DescricaoLabel = this.labelVinculoFunc;
            this.vinculoTextBox.GeneroMasculino = true;
            this.vinculoTextBox.Location = new System.Drawing.Point(151, 232);
            this.vinculoTextBox.Name = "vinculoTextBox";
            this.vinculoTextBox.Numerico = true;
            this.vinculoTextBox.Size = new System.Drawing.Size(64, 20);
            this.vinculoTextBox.TabIndex = 31;
            this.vinculoTextBox.RegistroChanged += new System.EventHandler(this.vinculoTextBox_RegistroChanged);
            this.vinculoTextBox.Validated += new System.EventHandler(this.vinculoTextBox_Validated);


            this.formDataBinder.SetBindActions(this.categoriaeSocialDescricaoLabel, WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinderInfoAdic.SetBindActions(this.categoriaeSocialDescricaoLabel, WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinderInfoAdic.SetBindFormat(this.categoriaeSocialDescricaoLabel, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinder.SetBindFormat(this.categoriaeSocialDescricaoLabel, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinderInfoAdic.SetBindProperty(this.categoriaeSocialDescricaoLabel, null);
            this.formDataBinder.SetBindProperty(this.categoriaeSocialDescricaoLabel, null);
            this.radarCommandList.SetCommand(this.categoriaeSocialDescricaoLabel, null);
            this.categoriaeSocialDescricaoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.categoriaeSocialDescricaoLabel.Location = new System.Drawing.Point(687, 263);
            this.categoriaeSocialDescricaoLabel.Name = "categoriaeSocialDescricaoLabel";
            this.categoriaeSocialDescricaoLabel.Size = new System.Drawing.Size(163, 13);
            this.categoriaeSocialDescricaoLabel.TabIndex = 40;


            this.formDataBinderInfoAdic.SetBindActions(this.lotacaoTextBox, WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinder.SetBindActions(this.lotacaoTextBox, WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinder.SetBindFormat(this.lotacaoTextBox, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinderInfoAdic.SetBindFormat(this.lotacaoTextBox, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinder.SetBindProperty(this.lotacaoTextBox, null);
            this.formDataBinderInfoAdic.SetBindProperty(this.lotacaoTextBox, null);
            this.radarCommandList.SetCommand(this.lotacaoTextBox, null);
            this.lotacaoTextBox.DescricaoLabel = this.descricaoLotacaToolTipLabel;
            this.lotacaoTextBox.GeneroMasculino = true;
            this.lotacaoTextBox.Location = new System.Drawing.Point(600, 159);
            this.lotacaoTextBox.Name = "lotacaoTextBox";
            this.lotacaoTextBox.Size = new System.Drawing.Size(64, 20);
            this.lotacaoTextBox.TabIndex = 21;


            this.indicativoAdmissaoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.indicativoAdmissaoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formDataBinderInfoAdic.SetBindActions(this.indicativoAdmissaoComboBox, WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinder.SetBindActions(this.indicativoAdmissaoComboBox, WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinderInfoAdic.SetBindFormat(this.indicativoAdmissaoComboBox, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinder.SetBindFormat(this.indicativoAdmissaoComboBox, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinderInfoAdic.SetBindProperty(this.indicativoAdmissaoComboBox, null);
            this.formDataBinder.SetBindProperty(this.indicativoAdmissaoComboBox, null);
            this.radarCommandList.SetCommand(this.indicativoAdmissaoComboBox, this.indicativoAdmissaoCommand);
            this.indicativoAdmissaoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.indicativoAdmissaoComboBox.Filtro = new string[0];
            this.indicativoAdmissaoComboBox.FormattingEnabled = true;
            this.indicativoAdmissaoComboBox.Location = new System.Drawing.Point(600, 7);
            this.indicativoAdmissaoComboBox.Name = "indicativoAdmissaoComboBox";
            this.indicativoAdmissaoComboBox.Size = new System.Drawing.Size(237, 21);
            this.indicativoAdmissaoComboBox.TabIndex = 3;

            this.formDataBinderInfoAdic.SetBindActions(this.categoriaTextBox, WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinder.SetBindActions(this.categoriaTextBox, WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinder.SetBindFormat(this.categoriaTextBox, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinderInfoAdic.SetBindFormat(this.categoriaTextBox, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinder.SetBindProperty(this.categoriaTextBox, "");
            this.formDataBinderInfoAdic.SetBindProperty(this.categoriaTextBox, null);
            this.radarCommandList.SetCommand(this.categoriaTextBox, null);
            this.categoriaTextBox.ConsideraTratamentoDomestico = false;
            this.categoriaTextBox.DescricaoLabel = this.labelCategoriaFunc;
            this.categoriaTextBox.GeneroMasculino = false;
            this.categoriaTextBox.Location = new System.Drawing.Point(151, 256);
            this.categoriaTextBox.Name = "categoriaTextBox";
            this.categoriaTextBox.Size = new System.Drawing.Size(64, 20);
            this.categoriaTextBox.SomenteDomestico = false;
            this.categoriaTextBox.TabIndex = 36;
            this.categoriaTextBox.TipoCategoria = WK.Radar.Objetos.TipoCategoria.Empregado;
            this.categoriaTextBox.RegistroChanged += new System.EventHandler(this.categoriaTextBox_RegistroChanged);
            this.categoriaTextBox.Validated += new System.EventHandler(this.categoriaTextBox_Validated);


            this.formDataBinderInfoAdic.SetBindActions(this.sindicatoTextBox, WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinder.SetBindActions(this.sindicatoTextBox, WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinder.SetBindFormat(this.sindicatoTextBox, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinderInfoAdic.SetBindFormat(this.sindicatoTextBox, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinder.SetBindProperty(this.sindicatoTextBox, null);
            this.formDataBinderInfoAdic.SetBindProperty(this.sindicatoTextBox, null);
            this.radarCommandList.SetCommand(this.sindicatoTextBox, null);
            this.sindicatoTextBox.DescricaoLabel = this.labelSindicatoFunc;
            this.sindicatoTextBox.GeneroMasculino = true;
            this.sindicatoTextBox.Location = new System.Drawing.Point(151, 304);
            this.sindicatoTextBox.Name = "sindicatoTextBox";
            this.sindicatoTextBox.Numerico = true;
            this.sindicatoTextBox.Size = new System.Drawing.Size(64, 20);
            this.sindicatoTextBox.TabIndex = 45;


            this.formDataBinderInfoAdic.SetBindActions(this.categoriaeSocialTextBox, WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinder.SetBindActions(this.categoriaeSocialTextBox, WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinder.SetBindFormat(this.categoriaeSocialTextBox, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinderInfoAdic.SetBindFormat(this.categoriaeSocialTextBox, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinder.SetBindProperty(this.categoriaeSocialTextBox, null);
            this.formDataBinderInfoAdic.SetBindProperty(this.categoriaeSocialTextBox, null);
            this.categoriaeSocialTextBox.CategoriaeSocial = WK.Radar.Objetos.TipoCategoriaeSocial.Nenhuma;
            this.categoriaeSocialTextBox.CategoriaSEFIP = 0;
            this.categoriaeSocialTextBox.CodigoVinculo = 0;
            this.radarCommandList.SetCommand(this.categoriaeSocialTextBox, null);
            this.categoriaeSocialTextBox.ConsiderarOrgaoPublico = false;
            this.categoriaeSocialTextBox.DemonstrarNenhum = false;
            this.categoriaeSocialTextBox.DescricaoLabel = this.categoriaeSocialDescricaoLabel;
            this.categoriaeSocialTextBox.Filtro = null;
            this.categoriaeSocialTextBox.GeneroMasculino = true;
            this.categoriaeSocialTextBox.Location = new System.Drawing.Point(600, 256);
            this.categoriaeSocialTextBox.MostrarTodasCategoriasValidas = false;
            this.categoriaeSocialTextBox.Name = "categoriaeSocialTextBox";
            this.categoriaeSocialTextBox.Size = new System.Drawing.Size(64, 20);
            this.categoriaeSocialTextBox.TabIndex = 37;
            this.categoriaeSocialTextBox.RegistroChanged += new System.EventHandler(this.categoriaeSocialTextBox_RegistroChanged);
            this.categoriaeSocialTextBox.Validated += new System.EventHandler(this.categoriaeSocialTextBox_Validated);


            this.cedidoTabPage.Controls.Add(this.categoriaCedenteDescLabel);
            this.cedidoTabPage.Controls.Add(this.admissaoCedenteDescLabel);
            this.cedidoTabPage.Controls.Add(this.tipoOnusCessaoRequisicaoComboBox);
            this.cedidoTabPage.Controls.Add(this.label29);
            this.cedidoTabPage.Controls.Add(this.regimeTrabalhistaComboBox);
            this.cedidoTabPage.Controls.Add(this.label27);
            this.cedidoTabPage.Controls.Add(this.label25);
            this.cedidoTabPage.Controls.Add(this.wkTextBox1);
            this.cedidoTabPage.Controls.Add(this.label24);
            this.cedidoTabPage.Controls.Add(this.admissaoCedenteTextBox);
            this.cedidoTabPage.Controls.Add(this.label23);
            this.cedidoTabPage.Controls.Add(this.cnpjCedenteTextBox);
            this.cedidoTabPage.Controls.Add(this.label10);
            this.cedidoTabPage.Controls.Add(this.tipoCategoriaCedenteTextBox);
            this.cedidoTabPage.Location = new System.Drawing.Point(4, 22);
            this.cedidoTabPage.Name = "cedidoTabPage";
            this.cedidoTabPage.Size = new System.Drawing.Size(844, 482);
            this.cedidoTabPage.TabIndex = 4;
            this.cedidoTabPage.Text = "Cedido";
            this.cedidoTabPage.UseVisualStyleBackColor = true;


            this.categoriaCedenteDescLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.categoriaCedenteDescLabel, WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinderInfoAdic.SetBindActions(this.categoriaCedenteDescLabel, WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinderInfoAdic.SetBindFormat(this.categoriaCedenteDescLabel, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinder.SetBindFormat(this.categoriaCedenteDescLabel, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinderInfoAdic.SetBindProperty(this.categoriaCedenteDescLabel, null);
            this.formDataBinder.SetBindProperty(this.categoriaCedenteDescLabel, null);
            this.radarCommandList.SetCommand(this.categoriaCedenteDescLabel, null);
            this.categoriaCedenteDescLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.categoriaCedenteDescLabel.Location = new System.Drawing.Point(576, 45);
            this.categoriaCedenteDescLabel.Name = "categoriaCedenteDescLabel";
            this.categoriaCedenteDescLabel.Size = new System.Drawing.Size(0, 13);
            this.categoriaCedenteDescLabel.TabIndex = 9;


            this.admissaoCedenteDescLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.admissaoCedenteDescLabel, WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinderInfoAdic.SetBindActions(this.admissaoCedenteDescLabel, WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinderInfoAdic.SetBindFormat(this.admissaoCedenteDescLabel, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinder.SetBindFormat(this.admissaoCedenteDescLabel, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinderInfoAdic.SetBindProperty(this.admissaoCedenteDescLabel, null);
            this.formDataBinder.SetBindProperty(this.admissaoCedenteDescLabel, null);
            this.radarCommandList.SetCommand(this.admissaoCedenteDescLabel, null);
            this.admissaoCedenteDescLabel.Location = new System.Drawing.Point(576, 19);
            this.admissaoCedenteDescLabel.Name = "admissaoCedenteDescLabel";
            this.admissaoCedenteDescLabel.Size = new System.Drawing.Size(22, 13);
            this.admissaoCedenteDescLabel.TabIndex = 4;
            this.admissaoCedenteDescLabel.Text = "     ";


            this.tipoOnusCessaoRequisicaoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoOnusCessaoRequisicaoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formDataBinderInfoAdic.SetBindActions(this.tipoOnusCessaoRequisicaoComboBox, WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinder.SetBindActions(this.tipoOnusCessaoRequisicaoComboBox, WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinderInfoAdic.SetBindFormat(this.tipoOnusCessaoRequisicaoComboBox, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinder.SetBindFormat(this.tipoOnusCessaoRequisicaoComboBox, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinderInfoAdic.SetBindProperty(this.tipoOnusCessaoRequisicaoComboBox, "OnusCessaoRequisicao");
            this.formDataBinder.SetBindProperty(this.tipoOnusCessaoRequisicaoComboBox, null);
            this.radarCommandList.SetCommand(this.tipoOnusCessaoRequisicaoComboBox, null);
            this.tipoOnusCessaoRequisicaoComboBox.Filtro = new string[0];
            this.tipoOnusCessaoRequisicaoComboBox.FormattingEnabled = true;
            this.tipoOnusCessaoRequisicaoComboBox.Location = new System.Drawing.Point(154, 91);
            this.tipoOnusCessaoRequisicaoComboBox.Name = "tipoOnusCessaoRequisicaoComboBox";
            this.tipoOnusCessaoRequisicaoComboBox.Size = new System.Drawing.Size(176, 21);
            this.tipoOnusCessaoRequisicaoComboBox.TabIndex = 15;


            this.label29.AutoSize = true;
            this.formDataBinderInfoAdic.SetBindActions(this.label29, WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinder.SetBindActions(this.label29, WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinder.SetBindFormat(this.label29, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinderInfoAdic.SetBindFormat(this.label29, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinder.SetBindProperty(this.label29, null);
            this.formDataBinderInfoAdic.SetBindProperty(this.label29, null);
            this.radarCommandList.SetCommand(this.label29, null);
            this.label29.Location = new System.Drawing.Point(8, 99);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(140, 13);
            this.label29.TabIndex = 14;
            this.label29.Text = "Ônus da cessão/requisição:";


            this.regimeTrabalhistaComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.regimeTrabalhistaComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formDataBinderInfoAdic.SetBindActions(this.regimeTrabalhistaComboBox, WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinder.SetBindActions(this.regimeTrabalhistaComboBox, WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinderInfoAdic.SetBindFormat(this.regimeTrabalhistaComboBox, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinder.SetBindFormat(this.regimeTrabalhistaComboBox, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinderInfoAdic.SetBindProperty(this.regimeTrabalhistaComboBox, "RegimeTrabalhista");
            this.formDataBinder.SetBindProperty(this.regimeTrabalhistaComboBox, null);
            this.radarCommandList.SetCommand(this.regimeTrabalhistaComboBox, null);
            this.regimeTrabalhistaComboBox.Enabled = false;
            this.regimeTrabalhistaComboBox.Filtro = new string[] {"Estatutário"};
            this.regimeTrabalhistaComboBox.FormattingEnabled = true;
            this.regimeTrabalhistaComboBox.Location = new System.Drawing.Point(154, 64);
            this.regimeTrabalhistaComboBox.Name = "regimeTrabalhistaComboBox";
            this.regimeTrabalhistaComboBox.Size = new System.Drawing.Size(176, 21);
            this.regimeTrabalhistaComboBox.TabIndex = 11;


            this.label27.AutoSize = true;
            this.formDataBinderInfoAdic.SetBindActions(this.label27, WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinder.SetBindActions(this.label27, WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinder.SetBindFormat(this.label27, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinderInfoAdic.SetBindFormat(this.label27, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinder.SetBindProperty(this.label27, null);
            this.formDataBinderInfoAdic.SetBindProperty(this.label27, null);
            this.radarCommandList.SetCommand(this.label27, null);
            this.label27.Location = new System.Drawing.Point(8, 72);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(97, 13);
            this.label27.TabIndex = 10;
            this.label27.Text = "Regime trabalhista:";


            this.label25.AutoSize = true;
            this.formDataBinderInfoAdic.SetBindActions(this.label25, WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinder.SetBindActions(this.label25, WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinder.SetBindFormat(this.label25, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinderInfoAdic.SetBindFormat(this.label25, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinder.SetBindProperty(this.label25, null);
            this.formDataBinderInfoAdic.SetBindProperty(this.label25, null);
            this.radarCommandList.SetCommand(this.label25, null);
            this.label25.Location = new System.Drawing.Point(359, 45);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(112, 13);
            this.label25.TabIndex = 7;
            this.label25.Text = "Categoria no cedente:";


            this.formDataBinder.SetBindActions(this.wkTextBox1, WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinderInfoAdic.SetBindActions(this.wkTextBox1, WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinderInfoAdic.SetBindFormat(this.wkTextBox1, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinder.SetBindFormat(this.wkTextBox1, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinderInfoAdic.SetBindProperty(this.wkTextBox1, "CodigoeSocialCedente");
            this.formDataBinder.SetBindProperty(this.wkTextBox1, null);
            this.radarCommandList.SetCommand(this.wkTextBox1, null);
            this.wkTextBox1.Location = new System.Drawing.Point(154, 38);
            this.wkTextBox1.MaxLength = 30;
            this.wkTextBox1.Name = "wkTextBox1";
            this.wkTextBox1.Size = new System.Drawing.Size(176, 20);
            this.wkTextBox1.TabIndex = 6;


            this.label24.AutoSize = true;
            this.formDataBinderInfoAdic.SetBindActions(this.label24, WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinder.SetBindActions(this.label24, WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinder.SetBindFormat(this.label24, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinderInfoAdic.SetBindFormat(this.label24, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinder.SetBindProperty(this.label24, null);
            this.formDataBinderInfoAdic.SetBindProperty(this.label24, null);
            this.radarCommandList.SetCommand(this.label24, null);
            this.label24.Location = new System.Drawing.Point(8, 45);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(138, 13);
            this.label24.TabIndex = 5;
            this.label24.Text = "Código eSocial no cedente:";


            this.formDataBinder.SetBindActions(this.admissaoCedenteTextBox, WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinderInfoAdic.SetBindActions(this.admissaoCedenteTextBox, WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinderInfoAdic.SetBindFormat(this.admissaoCedenteTextBox, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinder.SetBindFormat(this.admissaoCedenteTextBox, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinderInfoAdic.SetBindProperty(this.admissaoCedenteTextBox, "AdmissaoCedente");
            this.formDataBinder.SetBindProperty(this.admissaoCedenteTextBox, null);
            this.radarCommandList.SetCommand(this.admissaoCedenteTextBox, null);
            this.admissaoCedenteTextBox.DescricaoLabel = this.admissaoCedenteDescLabel;
            this.admissaoCedenteTextBox.Location = new System.Drawing.Point(480, 12);
            this.admissaoCedenteTextBox.Name = "admissaoCedenteTextBox";
            this.admissaoCedenteTextBox.Size = new System.Drawing.Size(90, 20);
            this.admissaoCedenteTextBox.TabIndex = 3;
            this.admissaoCedenteTextBox.Text = "00/00/0000";


            this.label23.AutoSize = true;
            this.formDataBinderInfoAdic.SetBindActions(this.label23, WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinder.SetBindActions(this.label23, WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinder.SetBindFormat(this.label23, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinderInfoAdic.SetBindFormat(this.label23, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinder.SetBindProperty(this.label23, null);
            this.formDataBinderInfoAdic.SetBindProperty(this.label23, null);
            this.radarCommandList.SetCommand(this.label23, null);
            this.label23.Location = new System.Drawing.Point(359, 19);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(112, 13);
            this.label23.TabIndex = 2;
            this.label23.Text = "Admissão no cedente:";


            this.formDataBinder.SetBindActions(this.cnpjCedenteTextBox, WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinderInfoAdic.SetBindActions(this.cnpjCedenteTextBox, WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinderInfoAdic.SetBindFormat(this.cnpjCedenteTextBox, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinder.SetBindFormat(this.cnpjCedenteTextBox, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinder.SetBindProperty(this.cnpjCedenteTextBox, null);
            this.formDataBinderInfoAdic.SetBindProperty(this.cnpjCedenteTextBox, "CNPJCedente");
            this.radarCommandList.SetCommand(this.cnpjCedenteTextBox, null);
            this.cnpjCedenteTextBox.Location = new System.Drawing.Point(154, 12);
            this.cnpjCedenteTextBox.Mascara = "##.###.###/####.##";
            this.cnpjCedenteTextBox.MascaraPadrao = WK.Radar.Windows.TipoMascaraPadrao.CNPJ;
            this.cnpjCedenteTextBox.MensagemErro = "CNPJ inválido";
            this.cnpjCedenteTextBox.MostrarMascaraSempre = false;
            this.cnpjCedenteTextBox.Name = "cnpjCedenteTextBox";
            this.cnpjCedenteTextBox.Size = new System.Drawing.Size(113, 20);
            this.cnpjCedenteTextBox.TabIndex = 1;
            this.cnpjCedenteTextBox.Text = ".../..././/.....";
            this.cnpjCedenteTextBox.TextoNaoFormatado = "../.././....";
            this.cnpjCedenteTextBox.TipoDigito = WK.Radar.Windows.TipoDigito.Todos;
            this.cnpjCedenteTextBox.ValidaZero = false;


            this.label10.AutoSize = true;
            this.formDataBinderInfoAdic.SetBindActions(this.label10, WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinder.SetBindActions(this.label10, WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinder.SetBindFormat(this.label10, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinderInfoAdic.SetBindFormat(this.label10, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinder.SetBindProperty(this.label10, null);
            this.formDataBinderInfoAdic.SetBindProperty(this.label10, null);
            this.radarCommandList.SetCommand(this.label10, null);
            this.label10.Location = new System.Drawing.Point(8, 19);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(94, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "CNPJ do cedente:";


            this.formDataBinderInfoAdic.SetBindActions(this.tipoCategoriaCedenteTextBox, WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinder.SetBindActions(this.tipoCategoriaCedenteTextBox, WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinder.SetBindFormat(this.tipoCategoriaCedenteTextBox, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinderInfoAdic.SetBindFormat(this.tipoCategoriaCedenteTextBox, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinder.SetBindProperty(this.tipoCategoriaCedenteTextBox, null);
            this.formDataBinderInfoAdic.SetBindProperty(this.tipoCategoriaCedenteTextBox, "CategoriaeSocialCedente");
            this.tipoCategoriaCedenteTextBox.CategoriaeSocial = WK.Radar.Objetos.TipoCategoriaeSocial.Nenhuma;
            this.tipoCategoriaCedenteTextBox.CategoriaSEFIP = 0;
            this.tipoCategoriaCedenteTextBox.CodigoVinculo = 0;
            this.radarCommandList.SetCommand(this.tipoCategoriaCedenteTextBox, null);
            this.tipoCategoriaCedenteTextBox.ConsiderarOrgaoPublico = false;
            this.tipoCategoriaCedenteTextBox.DemonstrarNenhum = false;
            this.tipoCategoriaCedenteTextBox.DescricaoLabel = this.categoriaCedenteDescLabel;
            this.tipoCategoriaCedenteTextBox.Filtro = null;
            this.tipoCategoriaCedenteTextBox.GeneroMasculino = true;
            this.tipoCategoriaCedenteTextBox.Location = new System.Drawing.Point(480, 38);
            this.tipoCategoriaCedenteTextBox.MostrarTodasCategoriasValidas = true;
            this.tipoCategoriaCedenteTextBox.Name = "tipoCategoriaCedenteTextBox";
            this.tipoCategoriaCedenteTextBox.Size = new System.Drawing.Size(90, 20);
            this.tipoCategoriaCedenteTextBox.TabIndex = 8;
            this.tipoCategoriaCedenteTextBox.RegistroChanged += new System.EventHandler(this.tipoCategoriaCedenteTextBox_RegistroChanged);


            this.dadosBancariosTabPage.Controls.Add(this.dadosBancariosUserControl);
            this.dadosBancariosTabPage.Location = new System.Drawing.Point(4, 22);
            this.dadosBancariosTabPage.Name = "dadosBancariosTabPage";
            this.dadosBancariosTabPage.Size = new System.Drawing.Size(844, 482);
            this.dadosBancariosTabPage.TabIndex = 8;
            this.dadosBancariosTabPage.Text = "Dados Bancários";
            this.dadosBancariosTabPage.UseVisualStyleBackColor = true;


            this.formDataBinderInfoAdic.SetBindActions(this.dadosBancariosUserControl, WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinder.SetBindActions(this.dadosBancariosUserControl, WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinder.SetBindFormat(this.dadosBancariosUserControl, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinderInfoAdic.SetBindFormat(this.dadosBancariosUserControl, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinderInfoAdic.SetBindProperty(this.dadosBancariosUserControl, null);
            this.formDataBinder.SetBindProperty(this.dadosBancariosUserControl, null);
            this.radarCommandList.SetCommand(this.dadosBancariosUserControl, null);
            this.dadosBancariosUserControl.Location = new System.Drawing.Point(0, 3);
            this.dadosBancariosUserControl.Name = "dadosBancariosUserControl";
            this.dadosBancariosUserControl.Size = new System.Drawing.Size(832, 182);
            this.dadosBancariosUserControl.TabIndex = 0;


            this.salarioTabPage.Controls.Add(this.tipoPeriodoPagtoComboBox);
            this.salarioTabPage.Controls.Add(this.selecionaFocusSalarioTextBox);
            this.salarioTabPage.Controls.Add(this.label56);
            this.salarioTabPage.Controls.Add(this.labelTipoSalario);
            this.salarioTabPage.Controls.Add(this.reajustePanel);
            this.salarioTabPage.Controls.Add(this.tipoSalarioComboBox);
            this.salarioTabPage.Location = new System.Drawing.Point(4, 22);
            this.salarioTabPage.Name = "salarioTabPage";
            this.salarioTabPage.Size = new System.Drawing.Size(844, 482);
            this.salarioTabPage.TabIndex = 9;
            this.salarioTabPage.Text = "Salário";
            this.salarioTabPage.UseVisualStyleBackColor = true;


            this.tipoPeriodoPagtoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoPeriodoPagtoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formDataBinderInfoAdic.SetBindActions(this.tipoPeriodoPagtoComboBox, WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinder.SetBindActions(this.tipoPeriodoPagtoComboBox, WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinderInfoAdic.SetBindFormat(this.tipoPeriodoPagtoComboBox, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinder.SetBindFormat(this.tipoPeriodoPagtoComboBox, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinderInfoAdic.SetBindProperty(this.tipoPeriodoPagtoComboBox, null);
            this.formDataBinder.SetBindProperty(this.tipoPeriodoPagtoComboBox, "TipoPeriodoPagamento");
            this.radarCommandList.SetCommand(this.tipoPeriodoPagtoComboBox, null);
            this.tipoPeriodoPagtoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoPeriodoPagtoComboBox.Filtro = new string[0];
            this.tipoPeriodoPagtoComboBox.Location = new System.Drawing.Point(149, 8);
            this.tipoPeriodoPagtoComboBox.Name = "tipoPeriodoPagtoComboBox";
            this.tipoPeriodoPagtoComboBox.Size = new System.Drawing.Size(110, 21);
            this.tipoPeriodoPagtoComboBox.TabIndex = 2;


            this.formDataBinderInfoAdic.SetBindActions(this.selecionaFocusSalarioTextBox, WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinder.SetBindActions(this.selecionaFocusSalarioTextBox, WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinder.SetBindFormat(this.selecionaFocusSalarioTextBox, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinderInfoAdic.SetBindFormat(this.selecionaFocusSalarioTextBox, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinder.SetBindProperty(this.selecionaFocusSalarioTextBox, null);
            this.formDataBinderInfoAdic.SetBindProperty(this.selecionaFocusSalarioTextBox, null);
            this.radarCommandList.SetCommand(this.selecionaFocusSalarioTextBox, null);
            this.selecionaFocusSalarioTextBox.Location = new System.Drawing.Point(149, 8);
            this.selecionaFocusSalarioTextBox.Name = "selecionaFocusSalarioTextBox";
            this.selecionaFocusSalarioTextBox.Size = new System.Drawing.Size(100, 20);
            this.selecionaFocusSalarioTextBox.TabIndex = 1;
            this.selecionaFocusSalarioTextBox.GotFocus += new System.EventHandler(this.selecionaFocusSalarioTextBox_GotFocus);


            this.label56.AutoSize = true;
            this.formDataBinderInfoAdic.SetBindActions(this.label56, WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinder.SetBindActions(this.label56, WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinder.SetBindFormat(this.label56, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinderInfoAdic.SetBindFormat(this.label56, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinder.SetBindProperty(this.label56, null);
            this.formDataBinderInfoAdic.SetBindProperty(this.label56, null);
            this.radarCommandList.SetCommand(this.label56, null);
            this.label56.Location = new System.Drawing.Point(8, 14);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(105, 13);
            this.label56.TabIndex = 0;
            this.label56.Text = "Período Pagamento:";


            this.labelTipoSalario.AutoSize = true;
            this.formDataBinderInfoAdic.SetBindActions(this.labelTipoSalario, WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinder.SetBindActions(this.labelTipoSalario, WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinder.SetBindFormat(this.labelTipoSalario, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinderInfoAdic.SetBindFormat(this.labelTipoSalario, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinder.SetBindProperty(this.labelTipoSalario, null);
            this.formDataBinderInfoAdic.SetBindProperty(this.labelTipoSalario, null);
            this.radarCommandList.SetCommand(this.labelTipoSalario, null);
            this.labelTipoSalario.Location = new System.Drawing.Point(386, 14);
            this.labelTipoSalario.Name = "labelTipoSalario";
            this.labelTipoSalario.Size = new System.Drawing.Size(66, 13);
            this.labelTipoSalario.TabIndex = 3;
            this.labelTipoSalario.Text = "Tipo Salário:";


            this.reajustePanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right));
            this.reajustePanel.Location = new System.Drawing.Point(3, 37);
            this.reajustePanel.Name = "reajustePanel";
            this.reajustePanel.Size = new System.Drawing.Size(832, 439);
            this.reajustePanel.TabIndex = 5;


            this.tipoSalarioComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoSalarioComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formDataBinderInfoAdic.SetBindActions(this.tipoSalarioComboBox, WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinder.SetBindActions(this.tipoSalarioComboBox, WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinderInfoAdic.SetBindFormat(this.tipoSalarioComboBox, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinder.SetBindFormat(this.tipoSalarioComboBox, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinderInfoAdic.SetBindProperty(this.tipoSalarioComboBox, null);
            this.formDataBinder.SetBindProperty(this.tipoSalarioComboBox, "TipoSalario");
            this.radarCommandList.SetCommand(this.tipoSalarioComboBox, null);
            this.tipoSalarioComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoSalarioComboBox.Filtro = new string[] {
        "Tarefa",
        "Semanal",
        "Quinzenal",
        "Comissionado Misto",
        "Outros"};
            this.tipoSalarioComboBox.Location = new System.Drawing.Point(464, 7);
            this.tipoSalarioComboBox.Name = "tipoSalarioComboBox";
            this.tipoSalarioComboBox.Size = new System.Drawing.Size(129, 21);
            this.tipoSalarioComboBox.TabIndex = 4;


            this.enderecoTabPage.Controls.Add(this.emailCorpTextBox);
            this.enderecoTabPage.Controls.Add(this.emailCorpLabel);
            this.enderecoTabPage.Controls.Add(this.residenteExteriorGroupBox);
            this.enderecoTabPage.Controls.Add(this.recursoFGTSCheckBox);
            this.enderecoTabPage.Controls.Add(this.residenciaPropriaCheckBox);
            this.enderecoTabPage.Controls.Add(this.tipoLogradouroComboBox);
            this.enderecoTabPage.Controls.Add(this.groupBox7);
            this.enderecoTabPage.Controls.Add(this.groupBox6);
            this.enderecoTabPage.Controls.Add(this.dataAltEnderecoTextBox);
            this.enderecoTabPage.Controls.Add(this.label49);
            this.enderecoTabPage.Controls.Add(this.emailTextBox);
            this.enderecoTabPage.Controls.Add(this.dddcelularTextBox);
            this.enderecoTabPage.Controls.Add(this.dddtelefoneTextBox);
            this.enderecoTabPage.Controls.Add(this.celularTextBox);
            this.enderecoTabPage.Controls.Add(this.telefoneTextBox);
            this.enderecoTabPage.Controls.Add(this.labelCidade);
            this.enderecoTabPage.Controls.Add(this.cidadeTextBox);
            this.enderecoTabPage.Controls.Add(this.bairroTextBox);
            this.enderecoTabPage.Controls.Add(this.complementoTextBox);
            this.enderecoTabPage.Controls.Add(this.nroTextBox);
            this.enderecoTabPage.Controls.Add(this.enderecoTextBox);
            this.enderecoTabPage.Controls.Add(this.label96);
            this.enderecoTabPage.Controls.Add(this.label87);
            this.enderecoTabPage.Controls.Add(this.label89);
            this.enderecoTabPage.Controls.Add(this.label90);
            this.enderecoTabPage.Controls.Add(this.label91);
            this.enderecoTabPage.Controls.Add(this.label92);
            this.enderecoTabPage.Controls.Add(this.label93);
            this.enderecoTabPage.Controls.Add(this.label94);
            this.enderecoTabPage.Controls.Add(this.label95);
            this.enderecoTabPage.Controls.Add(this.cepTextBox);
            this.enderecoTabPage.Location = new System.Drawing.Point(4, 22);
            this.enderecoTabPage.Name = "enderecoTabPage";
            this.enderecoTabPage.Size = new System.Drawing.Size(844, 482);
            this.enderecoTabPage.TabIndex = 10;
            this.enderecoTabPage.Text = "Endereço";
            this.enderecoTabPage.UseVisualStyleBackColor = true;


            this.emailCorpTextBox.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.formDataBinder.SetBindActions(this.emailCorpTextBox, WK.Windows.Forms.DataBindActions.OnCancelEdition | WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinderInfoAdic.SetBindActions(this.emailCorpTextBox, WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinderInfoAdic.SetBindFormat(this.emailCorpTextBox, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinder.SetBindFormat(this.emailCorpTextBox, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinderInfoAdic.SetBindProperty(this.emailCorpTextBox, null);
            this.formDataBinder.SetBindProperty(this.emailCorpTextBox, "EmailCorporativo");
            this.radarCommandList.SetCommand(this.emailCorpTextBox, null);
            this.emailCorpTextBox.Location = new System.Drawing.Point(106, 230);
            this.emailCorpTextBox.Name = "emailCorpTextBox";
            this.emailCorpTextBox.Size = new System.Drawing.Size(621, 20);
            this.emailCorpTextBox.TabIndex = 28;


            this.emailCorpLabel.AutoSize = true;
            this.formDataBinderInfoAdic.SetBindActions(this.emailCorpLabel, WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinder.SetBindActions(this.emailCorpLabel, WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinder.SetBindFormat(this.emailCorpLabel, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinderInfoAdic.SetBindFormat(this.emailCorpLabel, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinder.SetBindProperty(this.emailCorpLabel, null);
            this.formDataBinderInfoAdic.SetBindProperty(this.emailCorpLabel, null);
            this.radarCommandList.SetCommand(this.emailCorpLabel, null);
            this.emailCorpLabel.Location = new System.Drawing.Point(8, 237);
            this.emailCorpLabel.Name = "emailCorpLabel";
            this.emailCorpLabel.Size = new System.Drawing.Size(91, 13);
            this.emailCorpLabel.TabIndex = 27;
            this.emailCorpLabel.Text = "Email corporativo:";


            this.residenteExteriorGroupBox.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.formDataBinder.SetBindActions(this.residenteExteriorGroupBox, WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinderInfoAdic.SetBindActions(this.residenteExteriorGroupBox, WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinderInfoAdic.SetBindFormat(this.residenteExteriorGroupBox, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinder.SetBindFormat(this.residenteExteriorGroupBox, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinderInfoAdic.SetBindProperty(this.residenteExteriorGroupBox, null);
            this.formDataBinder.SetBindProperty(this.residenteExteriorGroupBox, null);
            this.radarCommandList.SetCommand(this.residenteExteriorGroupBox, null);
            this.residenteExteriorGroupBox.Controls.Add(this.descPaisResExteriorLabel);
            this.residenteExteriorGroupBox.Controls.Add(this.resExtCEPTextBox);
            this.residenteExteriorGroupBox.Controls.Add(this.resExtPaisTextBox);
            this.residenteExteriorGroupBox.Controls.Add(this.resExtMunicipioTextBox);
            this.residenteExteriorGroupBox.Controls.Add(this.resExtBairroTextBox);
            this.residenteExteriorGroupBox.Controls.Add(this.resExtComplementoTextBox);
            this.residenteExteriorGroupBox.Controls.Add(this.resExtNumeroTextBox);
            this.residenteExteriorGroupBox.Controls.Add(this.resExtEnderecoTextBox);
            this.residenteExteriorGroupBox.Controls.Add(this.label15);
            this.residenteExteriorGroupBox.Controls.Add(this.label14);
            this.residenteExteriorGroupBox.Controls.Add(this.label13);
            this.residenteExteriorGroupBox.Controls.Add(this.label12);
            this.residenteExteriorGroupBox.Controls.Add(this.label8);
            this.residenteExteriorGroupBox.Controls.Add(this.label7);
            this.residenteExteriorGroupBox.Controls.Add(this.label5);
            this.residenteExteriorGroupBox.Location = new System.Drawing.Point(9, 310);
            this.residenteExteriorGroupBox.Name = "residenteExteriorGroupBox";
            this.residenteExteriorGroupBox.Size = new System.Drawing.Size(718, 133);
            this.residenteExteriorGroupBox.TabIndex = 30;
            this.residenteExteriorGroupBox.TabStop = false;
            this.residenteExteriorGroupBox.Text = "Residente no Exterior";


            this.formDataBinderInfoAdic.SetBindActions(this.descPaisResExteriorLabel, WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinder.SetBindActions(this.descPaisResExteriorLabel, WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinder.SetBindFormat(this.descPaisResExteriorLabel, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinderInfoAdic.SetBindFormat(this.descPaisResExteriorLabel, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinder.SetBindProperty(this.descPaisResExteriorLabel, null);
            this.formDataBinderInfoAdic.SetBindProperty(this.descPaisResExteriorLabel, null);
            this.radarCommandList.SetCommand(this.descPaisResExteriorLabel, null);
            this.descPaisResExteriorLabel.Location = new System.Drawing.Point(490, 104);
            this.descPaisResExteriorLabel.Name = "descPaisResExteriorLabel";
            this.descPaisResExteriorLabel.Size = new System.Drawing.Size(213, 20);
            this.descPaisResExteriorLabel.TabIndex = 14;


            this.formDataBinder.SetBindActions(this.resExtCEPTextBox, WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinderInfoAdic.SetBindActions(this.resExtCEPTextBox, WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinderInfoAdic.SetBindFormat(this.resExtCEPTextBox, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinder.SetBindFormat(this.resExtCEPTextBox, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinderInfoAdic.SetBindProperty(this.resExtCEPTextBox, null);
            this.formDataBinder.SetBindProperty(this.resExtCEPTextBox, "EnderecoExterior.CEP");
            this.radarCommandList.SetCommand(this.resExtCEPTextBox, null);
            this.resExtCEPTextBox.Location = new System.Drawing.Point(87, 97);
            this.resExtCEPTextBox.MaxLength = 12;
            this.resExtCEPTextBox.Name = "resExtCEPTextBox";
            this.resExtCEPTextBox.Size = new System.Drawing.Size(100, 20);
            this.resExtCEPTextBox.TabIndex = 11;


            this.formDataBinder.SetBindActions(this.resExtPaisTextBox, WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinderInfoAdic.SetBindActions(this.resExtPaisTextBox, WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinderInfoAdic.SetBindFormat(this.resExtPaisTextBox, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinder.SetBindFormat(this.resExtPaisTextBox, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinderInfoAdic.SetBindProperty(this.resExtPaisTextBox, null);
            this.formDataBinder.SetBindProperty(this.resExtPaisTextBox, "EnderecoExterior.IdPais");
            this.radarCommandList.SetCommand(this.resExtPaisTextBox, null);
            this.resExtPaisTextBox.DescricaoLabel = this.descPaisResExteriorLabel;
            this.resExtPaisTextBox.GeneroMasculino = true;
            this.resExtPaisTextBox.Location = new System.Drawing.Point(384, 97);
            this.resExtPaisTextBox.Name = "resExtPaisTextBox";
            this.resExtPaisTextBox.Size = new System.Drawing.Size(100, 20);
            this.resExtPaisTextBox.TabIndex = 13;


            this.resExtMunicipioTextBox.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.formDataBinder.SetBindActions(this.resExtMunicipioTextBox, WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinderInfoAdic.SetBindActions(this.resExtMunicipioTextBox, WK.Windows.Forms.DataBindActions.OnLoad);
            this.formDataBinderInfoAdic.SetBindFormat(this.resExtMunicipioTextBox, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinder.SetBindFormat(this.resExtMunicipioTextBox, WK.Windows.Forms.DataBindFormat.DataBindFormatMask);
            this.formDataBinderInfoAdic.SetBindProperty(this.resExtMunicipioTextBox, null);
            this.formDataBinder.SetBindProperty(this.resExtMunicipioTextBox, "EnderecoExterior.Municipio");
        }
    }
}
