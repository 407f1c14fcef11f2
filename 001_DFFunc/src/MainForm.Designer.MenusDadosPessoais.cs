/*
 * Continues the designer setup: fills the Arquivo, Editar, Exibir and Ajuda menus, attaches radar
 * commands to some menu items, and lays out the Dados Pessoais tab.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Resources;
using System.Windows.Forms;

using WK.Radar;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Windows.Forms;

using WKLConxNet;


namespace DFFunc
{
    public partial class MainForm : RadarMainForm, WK.Radar.eSocial.IVerificardorInconsistenciaseSocialForm, IGDIntegracaoNet, IBaseIntegracaoNet, IIntegracaoOcorrenciasNet
    {
        /// <summary>
        /// Each control gets paired settings on both binders, but only formDataBinder ever names a
        /// bound property, such as IdPais for paisF4TextBox.
        /// </summary>
        private void InitializeComponentPart2()
        {
                      this.formDataBinder.SetBindProperty(this.acaoLabel, null);
            this.formDataBinderInfoAdic.SetBindProperty(this.acaoLabel, null);
            this.radarCommandList.SetCommand(this.acaoLabel, null);
            this.acaoLabel.Location = new System.Drawing.Point(11, 7);
            this.acaoLabel.Name = "acaoLabel";
            this.acaoLabel.Size = new System.Drawing.Size(248, 16);
            this.acaoLabel.TabIndex = 4;
            this.acaoLabel.Text = "Inclusão";
            this.radarCommandList.SetCommand(this.arquivoMenuItem, null);
            this.arquivoMenuItem.Index = 0;
            this.arquivoMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.arquivoAbrirEmpresaMenuItem,
            this.arquivoFecharEmpresaMenuItem,
            this.separator1MenuItem,
            this.arquivoPropriedadesMenuItem,
            this.separador4MenuItem,
            this.arquivoImportacaoMenuItem,
            this.arquivoExportacaoMenuItem,
            this.separator2MenuItem,
            this.arquivoImprimirMenuItem,
            this.separador5MenuItem,
            this.arquivoSairMenuItem});
            this.arquivoMenuItem.Text = "&Arquivo";
            this.radarCommandList.SetCommand(this.arquivoAbrirEmpresaMenuItem, null);
            this.arquivoAbrirEmpresaMenuItem.Index = 0;
            this.arquivoAbrirEmpresaMenuItem.Text = "&Abrir Empresa...";
            this.radarCommandList.SetCommand(this.arquivoFecharEmpresaMenuItem, null);
            this.arquivoFecharEmpresaMenuItem.Index = 1;
            this.arquivoFecharEmpresaMenuItem.Text = "&Fechar Empresa";
            this.radarCommandList.SetCommand(this.separator1MenuItem, null);
            this.separator1MenuItem.Index = 2;
            this.separator1MenuItem.Text = "-";
            this.radarCommandList.SetCommand(this.arquivoPropriedadesMenuItem, this.propriedadesCommand);
            this.arquivoPropriedadesMenuItem.Index = 3;
            this.arquivoPropriedadesMenuItem.Text = "&Propriedades...";
            this.radarCommandList.SetCommand(this.separador4MenuItem, null);
            this.separador4MenuItem.Index = 4;
            this.separador4MenuItem.Text = "-";
            this.radarCommandList.SetCommand(this.arquivoImportacaoMenuItem, this.importacaoCommand);
            this.arquivoImportacaoMenuItem.Index = 5;
            this.arquivoImportacaoMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.importacaoEmpregadoMenuItem,
            this.importacaoCodigoeSocialMenuItem,
            this.importacoesFolhaMenuItem,
            this.importacoesPontoMenuItem});
            this.arquivoImportacaoMenuItem.Text = "&Importar";
            this.radarCommandList.SetCommand(this.importacaoEmpregadoMenuItem, this.importacaoEmpregadoCommand);
            this.importacaoEmpregadoMenuItem.Index = 0;
            this.importacaoEmpregadoMenuItem.Text = "&Empregados...";
            this.radarCommandList.SetCommand(this.importacaoCodigoeSocialMenuItem, this.importacaoCodigoeSocialCommand);
            this.importacaoCodigoeSocialMenuItem.Index = 1;
            this.importacaoCodigoeSocialMenuItem.Text = "&Código eSocial...";
            this.radarCommandList.SetCommand(this.importacoesFolhaMenuItem, this.importacaoFolhaCommand);
            this.importacoesFolhaMenuItem.Index = 2;
            this.importacoesFolhaMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.importacaoAdicionalFolhaMenuItem,
            this.importacaoDependenteMenuItem});
            this.importacoesFolhaMenuItem.Text = "&Folha";
            this.radarCommandList.SetCommand(this.importacaoAdicionalFolhaMenuItem, this.importacaoAdicionalFolhaCommand);
            this.importacaoAdicionalFolhaMenuItem.Index = 0;
            this.importacaoAdicionalFolhaMenuItem.Text = "&Informações Adicionais...";
            this.radarCommandList.SetCommand(this.importacaoDependenteMenuItem, this.importacaoDependenteCommand);
            this.importacaoDependenteMenuItem.Index = 1;
            this.importacaoDependenteMenuItem.Text = "&Dependentes...";
            this.radarCommandList.SetCommand(this.importacoesPontoMenuItem, this.importacaoPontoCommand);
            this.importacoesPontoMenuItem.Index = 3;
            this.importacoesPontoMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.importacaoAdicionalPontoMenuItem});
            this.importacoesPontoMenuItem.Text = "&Ponto";
            this.radarCommandList.SetCommand(this.importacaoAdicionalPontoMenuItem, this.importacaoAdicionalPontoCommand);
            this.importacaoAdicionalPontoMenuItem.Index = 0;
            this.importacaoAdicionalPontoMenuItem.Text = "&Informações Adicionais...";
            this.radarCommandList.SetCommand(this.arquivoExportacaoMenuItem, this.exportacaoCommand);
            this.arquivoExportacaoMenuItem.Index = 6;
            this.arquivoExportacaoMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.exportacaoEmpregadoMenuItem,
            this.exportacaoCodigoeSocialMenuItem,
            this.exportacoesFolhaMenuItem,
            this.exportacoesPontoMenuItem});
            this.arquivoExportacaoMenuItem.Text = "&Exportar";
            this.radarCommandList.SetCommand(this.exportacaoEmpregadoMenuItem, this.exportacaoEmpregadoCommand);
            this.exportacaoEmpregadoMenuItem.Index = 0;
            this.exportacaoEmpregadoMenuItem.Text = "&Empregados...";
            this.radarCommandList.SetCommand(this.exportacaoCodigoeSocialMenuItem, this.exportacaoCodigoeSocialCommand);
            this.exportacaoCodigoeSocialMenuItem.Index = 1;
            this.exportacaoCodigoeSocialMenuItem.Text = "&Código eSocial...";
            this.radarCommandList.SetCommand(this.exportacoesFolhaMenuItem, this.exportacaoFolhaCommand);
            this.exportacoesFolhaMenuItem.Index = 2;
            this.exportacoesFolhaMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.exportacaoAdicionalFolhaMenuItem,
            this.exportacaoDependenteMenuItem});
            this.exportacoesFolhaMenuItem.Text = "&Folha";
            this.radarCommandList.SetCommand(this.exportacaoAdicionalFolhaMenuItem, this.exportacaoAdicionalFolhaCommand);
            this.exportacaoAdicionalFolhaMenuItem.Index = 0;
            this.exportacaoAdicionalFolhaMenuItem.Text = "&Informações Adicionais...";
            this.radarCommandList.SetCommand(this.exportacaoDependenteMenuItem, this.exportacaoDependenteCommand);
            this.exportacaoDependenteMenuItem.Index = 1;
            this.exportacaoDependenteMenuItem.Text = "&Dependentes...";
            this.radarCommandList.SetCommand(this.exportacoesPontoMenuItem, this.exportacaoPontoCommand);
            this.exportacoesPontoMenuItem.Index = 3;
            this.exportacoesPontoMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.exportacaoAdicionalPontoMenuItem,
            this.exportacaoRepsMenuItem});
            this.exportacoesPontoMenuItem.Text = "&Ponto";
            this.radarCommandList.SetCommand(this.exportacaoAdicionalPontoMenuItem, this.exportacaoAdicionalPontoCommand);
            this.exportacaoAdicionalPontoMenuItem.Index = 0;
            this.exportacaoAdicionalPontoMenuItem.Text = "&Informações Adicionais...";
            this.radarCommandList.SetCommand(this.exportacaoRepsMenuItem, this.exportacaoRepsCommand);
            this.exportacaoRepsMenuItem.Index = 1;
            this.exportacaoRepsMenuItem.Text = "&REPs...";
            this.radarCommandList.SetCommand(this.separator2MenuItem, null);
            this.separator2MenuItem.Index = 7;
            this.separator2MenuItem.Text = "-";
            this.radarCommandList.SetCommand(this.arquivoImprimirMenuItem, null);
            this.arquivoImprimirMenuItem.Index = 8;
            this.arquivoImprimirMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
            this.arquivoImprimirMenuItem.Text = "I&mprimir...";
            this.radarCommandList.SetCommand(this.separador5MenuItem, null);
            this.separador5MenuItem.Index = 9;
            this.separador5MenuItem.Text = "-";
            this.radarCommandList.SetCommand(this.arquivoSairMenuItem, null);
            this.arquivoSairMenuItem.Index = 10;
            this.arquivoSairMenuItem.Text = "&Sair";
            this.radarCommandList.SetCommand(this.editarMenuItem, null);
            this.editarMenuItem.Index = 1;
            this.editarMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.editarIncluirMenuItem,
            this.editarExcluirMenuItem,
            this.editarLimparMenuItem,
            this.separador7MenuItem,
            this.editarCopiarCadastroMenuItem,
            this.editarCopiarCadastroFielmenteMenuItem,
            this.separador9MenuItem,
            this.alterarContratosMenuItem,
            this.separador8MenuItem,
            this.verificareSocialMenuItem1,
            this.menuItem1,
            this.carregarAutonomoMnuItem,
            this.separador10MenuItem,
            this.editarVincularDocumentosMenuItem,
            this.editarPiNMenuItem});
            this.editarMenuItem.Text = "&Editar";
            this.radarCommandList.SetCommand(this.editarIncluirMenuItem, null);
            this.editarIncluirMenuItem.Index = 0;
            this.editarIncluirMenuItem.Text = "&Incluir";
            this.radarCommandList.SetCommand(this.editarExcluirMenuItem, null);
            this.editarExcluirMenuItem.Index = 1;
            this.editarExcluirMenuItem.Text = "&Excluir";
            this.radarCommandList.SetCommand(this.editarLimparMenuItem, null);
            this.editarLimparMenuItem.Index = 2;
            this.editarLimparMenuItem.Text = "&Limpar";
            this.radarCommandList.SetCommand(this.separador7MenuItem, null);
            this.separador7MenuItem.Index = 3;
            this.separador7MenuItem.Text = "-";
            this.radarCommandList.SetCommand(this.editarCopiarCadastroMenuItem, this.copiarEmpregadoCommand);
            this.editarCopiarCadastroMenuItem.Index = 4;
            this.editarCopiarCadastroMenuItem.Text = "C&opiar Cadastro Parcial de Empregado";
            this.radarCommandList.SetCommand(this.editarCopiarCadastroFielmenteMenuItem, this.copiarEmpregadoFielmenteCommand);
            this.editarCopiarCadastroFielmenteMenuItem.Index = 5;
            this.editarCopiarCadastroFielmenteMenuItem.Text = "Copiar Cadastro Co&mpleto de Empregado";
            this.radarCommandList.SetCommand(this.separador9MenuItem, null);
            this.separador9MenuItem.Index = 6;
            this.separador9MenuItem.Text = "-";
            this.radarCommandList.SetCommand(this.alterarContratosMenuItem, this.editarAlterarContratosCommand);
            this.alterarContratosMenuItem.Index = 7;
            this.alterarContratosMenuItem.Text = "Atualizar Contratos Determinado para Indeterminado...";
            this.radarCommandList.SetCommand(this.separador8MenuItem, null);
            this.separador8MenuItem.Index = 8;
            this.separador8MenuItem.Text = "-";
            this.separador8MenuItem.Visible = false;
            this.radarCommandList.SetCommand(this.verificareSocialMenuItem1, null);
            this.verificareSocialMenuItem1.Index = 9;
            this.verificareSocialMenuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.registroS2200menuItem});
            this.verificareSocialMenuItem1.Text = "&Verificar Inconsistências eSocial";
            this.verificareSocialMenuItem1.Visible = false;
            this.radarCommandList.SetCommand(this.registroS2200menuItem, this.verificarRegistroS2200Command);
            this.registroS2200menuItem.Index = 0;
            this.registroS2200menuItem.Text = "Registro S2&200";
            this.registroS2200menuItem.Visible = false;
            this.radarCommandList.SetCommand(this.menuItem1, null);
            this.menuItem1.Index = 10;
            this.menuItem1.Text = "-";
            this.radarCommandList.SetCommand(this.carregarAutonomoMnuItem, this.editarCarregarAutonomoCommand);
            this.carregarAutonomoMnuItem.Index = 11;
            this.carregarAutonomoMnuItem.Text = "Carregar Autônomo...";
            this.radarCommandList.SetCommand(this.separador10MenuItem, null);
            this.separador10MenuItem.Index = 12;
            this.separador10MenuItem.Text = "-";
            this.radarCommandList.SetCommand(this.editarVincularDocumentosMenuItem, null);
            this.editarVincularDocumentosMenuItem.Index = 13;
            this.editarVincularDocumentosMenuItem.Text = "&Vincular documentos digitais...";
            this.radarCommandList.SetCommand(this.editarPiNMenuItem, null);
            this.editarPiNMenuItem.Index = 14;
            this.editarPiNMenuItem.Text = "&PiN...";
            this.radarCommandList.SetCommand(this.exibirMenuItem, null);
            this.exibirMenuItem.Index = 2;
            this.exibirMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.exibirBarraStatusMenuItem,
            this.exibirBarraFerramentasMenuItem,
            this.separator4MenuItem,
            this.exibirLocalizarMenuItem,
            this.exibirAtualizarMenuItem,
            this.separator6MenuItem,
            this.exibirConfigurarListaMenuItem,
            this.filtrarMenuItem,
            this.separator7MenuItem,
            this.exibirEmpregadoMovimentoMenuItem,
            this.exibirEventoseSocialMenuItem,
            this.exibirQualificacaoCadastralMenuItem,
            this.separator8MenuItem,
            this.exibirBuscarDocumentosMenuitem});
            this.exibirMenuItem.Text = "E&xibir";
            this.radarCommandList.SetCommand(this.exibirBarraStatusMenuItem, null);
            this.exibirBarraStatusMenuItem.Index = 0;
            this.exibirBarraStatusMenuItem.Text = "Barra de &Status";
            this.radarCommandList.SetCommand(this.exibirBarraFerramentasMenuItem, null);
            this.exibirBarraFerramentasMenuItem.Index = 1;
            this.exibirBarraFerramentasMenuItem.Text = "Barra de &Ferramentas";
            this.radarCommandList.SetCommand(this.separator4MenuItem, null);
            this.separator4MenuItem.Index = 2;
            this.separator4MenuItem.Text = "-";
            this.radarCommandList.SetCommand(this.exibirLocalizarMenuItem, null);
            this.exibirLocalizarMenuItem.Index = 3;
            this.exibirLocalizarMenuItem.Text = "&Localizar...";
            this.radarCommandList.SetCommand(this.exibirAtualizarMenuItem, null);
            this.exibirAtualizarMenuItem.Index = 4;
            this.exibirAtualizarMenuItem.Shortcut = System.Windows.Forms.Shortcut.F5;
            this.exibirAtualizarMenuItem.Text = "&Atualizar";
            this.radarCommandList.SetCommand(this.separator6MenuItem, null);
            this.separator6MenuItem.Index = 5;
            this.separator6MenuItem.Text = "-";
            this.radarCommandList.SetCommand(this.filtrarMenuItem, null);
            this.filtrarMenuItem.Index = 7;
            this.filtrarMenuItem.Shortcut = System.Windows.Forms.Shortcut.F9;
            this.filtrarMenuItem.Text = "F&iltro...";
            this.radarCommandList.SetCommand(this.exibirEventoseSocialMenuItem, null);
            this.exibirEventoseSocialMenuItem.Index = 10;
            this.exibirEventoseSocialMenuItem.Text = "&Eventos eSocial...";
            this.radarCommandList.SetCommand(this.exibirQualificacaoCadastralMenuItem, this.visualizarQualificacaoCadastralCommand);
            this.exibirQualificacaoCadastralMenuItem.Index = 11;
            this.exibirQualificacaoCadastralMenuItem.Text = "&Qualificação Cadastral...";
            this.radarCommandList.SetCommand(this.separator8MenuItem, null);
            this.separator8MenuItem.Index = 12;
            this.separator8MenuItem.Text = "-";
            this.radarCommandList.SetCommand(this.exibirBuscarDocumentosMenuitem, null);
            this.exibirBuscarDocumentosMenuitem.Index = 13;
            this.exibirBuscarDocumentosMenuitem.Text = "&Filtro documentos digitais...";
            this.radarCommandList.SetCommand(this.ajudaMenuItem, null);
            this.ajudaMenuItem.Index = 4;
            this.ajudaMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.ajudaAjudaRadarMenuItem,
            this.ajudaConteudoIndiceMenuItem,
            this.separator5MenuItem,
            this.ajudaSobreMenuItem});
            this.ajudaMenuItem.Text = "Aj&uda";
            this.radarCommandList.SetCommand(this.ajudaAjudaRadarMenuItem, null);
            this.ajudaAjudaRadarMenuItem.Index = 0;
            this.ajudaAjudaRadarMenuItem.Text = "&Ajuda do Radar";
            this.radarCommandList.SetCommand(this.ajudaConteudoIndiceMenuItem, null);
            this.ajudaConteudoIndiceMenuItem.Index = 1;
            this.ajudaConteudoIndiceMenuItem.Text = "&Conteúdo e Índice";
            this.radarCommandList.SetCommand(this.separator5MenuItem, null);
            this.separator5MenuItem.Index = 2;
            this.separator5MenuItem.Text = "-";
            this.radarCommandList.SetCommand(this.ajudaSobreMenuItem, null);
            this.ajudaSobreMenuItem.Index = 3;
            this.ajudaSobreMenuItem.Text = "&Sobre";
            this.wkTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.wkTabControl, WK.Windows.Forms.DataBindActions.GetSet);
            this.formDataBinderInfoAdic.SetBindActions(this.wkTabControl, WK.Windows.Forms.DataBindActions.GetSet);
            this.formDataBinder.SetBindFormat(this.wkTabControl, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinderInfoAdic.SetBindFormat(this.wkTabControl, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinderInfoAdic.SetBindProperty(this.wkTabControl, null);
            this.formDataBinder.SetBindProperty(this.wkTabControl, null);
            this.radarCommandList.SetCommand(this.wkTabControl, null);
            this.wkTabControl.Controls.Add(this.dadospessoaisTabPage);
            this.wkTabControl.Controls.Add(this.documentosTabPage);
            this.wkTabControl.Controls.Add(this.estrangeirosTabPage);
            this.wkTabControl.Controls.Add(this.complementosTabPage);
            this.wkTabControl.Controls.Add(this.cedidoTabPage);
            this.wkTabControl.Controls.Add(this.dadosBancariosTabPage);
            this.wkTabControl.Controls.Add(this.salarioTabPage);
            this.wkTabControl.Controls.Add(this.enderecoTabPage);
            this.wkTabControl.Controls.Add(this.observacoesTabPage);
            this.wkTabControl.Controls.Add(this.webTabPage);
            this.wkTabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.wkTabControl.Location = new System.Drawing.Point(5, 75);
            this.wkTabControl.MinimumSize = new System.Drawing.Size(842, 475);
            this.wkTabControl.Name = "wkTabControl";
            this.wkTabControl.SelectedIndex = 0;
            this.wkTabControl.Size = new System.Drawing.Size(852, 508);
            this.wkTabControl.TabIndex = 6;
            this.wkTabControl.TabStop = false;
            this.wkTabControl.Selected += new System.Windows.Forms.TabControlEventHandler(this.wkTabControl_Selected);
            // 
            // dadospessoaisTabPage
            // 
            this.dadospessoaisTabPage.Controls.Add(this.nomeSocialTextBox);
            this.dadospessoaisTabPage.Controls.Add(this.label16);
            this.dadospessoaisTabPage.Controls.Add(this.filiacaoGroupBox);
            this.dadospessoaisTabPage.Controls.Add(this.labelMatriz);
            this.dadospessoaisTabPage.Controls.Add(this.labelRazaoSocial);
            this.dadospessoaisTabPage.Controls.Add(this.descricaoPaisLabel);
            this.dadospessoaisTabPage.Controls.Add(this.paisF4TextBox);
            this.dadospessoaisTabPage.Controls.Add(this.labelPaisNascimento);
            this.dadospessoaisTabPage.Controls.Add(this.dataInclusaoTextBox);
            this.dadospessoaisTabPage.Controls.Add(this.horaInclusaoTextBox);
            this.dadospessoaisTabPage.Controls.Add(this.labelHoraInclusao);
            this.dadospessoaisTabPage.Controls.Add(this.labelDataInclusao);
            this.dadospessoaisTabPage.Controls.Add(this.labelRegimeCasamento);
            this.dadospessoaisTabPage.Controls.Add(this.tipoRegimeCasamentoComboBox);
            this.dadospessoaisTabPage.Controls.Add(this.numfichaTextBox);
            this.dadospessoaisTabPage.Controls.Add(this.localnascTextBox);
            this.dadospessoaisTabPage.Controls.Add(this.labelDescricaoFilial);
            this.dadospessoaisTabPage.Controls.Add(this.tiposanguineoComboBox);
            this.dadospessoaisTabPage.Controls.Add(this.labelNaturalidadeFunc);
            this.dadospessoaisTabPage.Controls.Add(this.nacionalidadeComboBox);
            this.dadospessoaisTabPage.Controls.Add(this.graudeinstrucaoComboBox);
            this.dadospessoaisTabPage.Controls.Add(this.nascimentoTextBox);
            this.dadospessoaisTabPage.Controls.Add(this.estadocivilComboBox);
            this.dadospessoaisTabPage.Controls.Add(this.sexoComboBox);
            this.dadospessoaisTabPage.Controls.Add(this.apelidoTextBox);
            this.dadospessoaisTabPage.Controls.Add(this.nomeTextBox);
            this.dadospessoaisTabPage.Controls.Add(this.filialTextBox);
            this.dadospessoaisTabPage.Controls.Add(this.groupBox1);
            this.dadospessoaisTabPage.Controls.Add(this.labelTpoSanguineo);
            this.dadospessoaisTabPage.Controls.Add(this.labelNaturalidade);
            this.dadospessoaisTabPage.Controls.Add(this.labelGrauInstrucao);
            this.dadospessoaisTabPage.Controls.Add(this.labelEstadoCivil);
            this.dadospessoaisTabPage.Controls.Add(this.labelNumFicha);
            this.dadospessoaisTabPage.Controls.Add(this.labelNacionalidade);
            this.dadospessoaisTabPage.Controls.Add(this.label6);
            this.dadospessoaisTabPage.Controls.Add(this.labelNascimento);
            this.dadospessoaisTabPage.Controls.Add(this.label4);
            this.dadospessoaisTabPage.Controls.Add(this.label3);
            this.dadospessoaisTabPage.Controls.Add(this.labelFilial);
            this.dadospessoaisTabPage.Location = new System.Drawing.Point(4, 22);
            this.dadospessoaisTabPage.Name = "dadospessoaisTabPage";
            this.dadospessoaisTabPage.Size = new System.Drawing.Size(844, 482);
            this.dadospessoaisTabPage.TabIndex = 0;
            this.dadospessoaisTabPage.Text = "Dados Pessoais";
            this.dadospessoaisTabPage.UseVisualStyleBackColor = true;
            // 
            // nomeSocialTextBox
            // 
            this.formDataBinder.SetBindActions(this.nomeSocialTextBox, WK.Windows.Forms.DataBindActions.GetSet);
            this.formDataBinderInfoAdic.SetBindActions(this.nomeSocialTextBox, WK.Windows.Forms.DataBindActions.GetSet);
            this.formDataBinderInfoAdic.SetBindFormat(this.nomeSocialTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindFormat(this.nomeSocialTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinderInfoAdic.SetBindProperty(this.nomeSocialTextBox, null);
            this.formDataBinder.SetBindProperty(this.nomeSocialTextBox, null);
            this.radarCommandList.SetCommand(this.nomeSocialTextBox, null);
            this.nomeSocialTextBox.Location = new System.Drawing.Point(117, 82);
            this.nomeSocialTextBox.MaxLength = 70;
            this.nomeSocialTextBox.Name = "nomeSocialTextBox";
            this.nomeSocialTextBox.Size = new System.Drawing.Size(571, 20);
            this.nomeSocialTextBox.TabIndex = 8;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.formDataBinderInfoAdic.SetBindActions(this.label16, WK.Windows.Forms.DataBindActions.GetSet);
            this.formDataBinder.SetBindActions(this.label16, WK.Windows.Forms.DataBindActions.GetSet);
            this.formDataBinder.SetBindFormat(this.label16, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinderInfoAdic.SetBindFormat(this.label16, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.label16, null);
            this.formDataBinderInfoAdic.SetBindProperty(this.label16, null);
            this.radarCommandList.SetCommand(this.label16, null);
            this.label16.Location = new System.Drawing.Point(8, 89);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(70, 13);
            this.label16.TabIndex = 16;
            this.label16.Text = "Nome Social:";
            // 
            // filiacaoGroupBox
            // 
            this.formDataBinder.SetBindActions(this.filiacaoGroupBox, WK.Windows.Forms.DataBindActions.GetSet);
            this.formDataBinderInfoAdic.SetBindActions(this.filiacaoGroupBox, WK.Windows.Forms.DataBindActions.GetSet);
            this.formDataBinderInfoAdic.SetBindFormat(this.filiacaoGroupBox, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindFormat(this.filiacaoGroupBox, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinderInfoAdic.SetBindProperty(this.filiacaoGroupBox, null);
            this.formDataBinder.SetBindProperty(this.filiacaoGroupBox, null);
            this.radarCommandList.SetCommand(this.filiacaoGroupBox, null);
            this.filiacaoGroupBox.Controls.Add(this.maeTextBox);
            this.filiacaoGroupBox.Controls.Add(this.label11);
            this.filiacaoGroupBox.Controls.Add(this.paiTextBox);
            this.filiacaoGroupBox.Controls.Add(this.label9);
            this.filiacaoGroupBox.Location = new System.Drawing.Point(3, 321);
            this.filiacaoGroupBox.Name = "filiacaoGroupBox";
            this.filiacaoGroupBox.Size = new System.Drawing.Size(685, 64);
            this.filiacaoGroupBox.TabIndex = 23;
            this.filiacaoGroupBox.TabStop = false;
            this.filiacaoGroupBox.Text = "Filiação";
            // 
            // maeTextBox
            // 
            this.formDataBinderInfoAdic.SetBindActions(this.maeTextBox, WK.Windows.Forms.DataBindActions.GetSet);
            this.formDataBinder.SetBindActions(this.maeTextBox, WK.Windows.Forms.DataBindActions.GetSet);
            this.formDataBinder.SetBindFormat(this.maeTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinderInfoAdic.SetBindFormat(this.maeTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.maeTextBox, null);
            this.formDataBinderInfoAdic.SetBindProperty(this.maeTextBox, null);
            this.radarCommandList.SetCommand(this.maeTextBox, null);
            this.maeTextBox.Location = new System.Drawing.Point(114, 38);
            this.maeTextBox.Name = "maeTextBox";
            this.maeTextBox.Size = new System.Drawing.Size(565, 20);
            this.maeTextBox.TabIndex = 1;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.formDataBinderInfoAdic.SetBindActions(this.label11, WK.Windows.Forms.DataBindActions.GetSet);
            this.formDataBinder.SetBindActions(this.label11, WK.Windows.Forms.DataBindActions.GetSet);
            this.formDataBinder.SetBindFormat(this.label11, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinderInfoAdic.SetBindFormat(this.label11, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.label11, null);
            this.formDataBinderInfoAdic.SetBindProperty(this.label11, null);
            this.radarCommandList.SetCommand(this.label11, null);
            this.label11.Location = new System.Drawing.Point(5, 45);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(31, 13);
            this.label11.TabIndex = 2;
            this.label11.Text = "Mãe:";
            // 
            // paiTextBox
            // 
            this.formDataBinderInfoAdic.SetBindActions(this.paiTextBox, WK.Windows.Forms.DataBindActions.GetSet);
            this.formDataBinder.SetBindActions(this.paiTextBox, WK.Windows.Forms.DataBindActions.GetSet);
            this.formDataBinder.SetBindFormat(this.paiTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinderInfoAdic.SetBindFormat(this.paiTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.paiTextBox, null);
            this.formDataBinderInfoAdic.SetBindProperty(this.paiTextBox, null);
            this.radarCommandList.SetCommand(this.paiTextBox, null);
            this.paiTextBox.Location = new System.Drawing.Point(114, 12);
            this.paiTextBox.Name = "paiTextBox";
            this.paiTextBox.Size = new System.Drawing.Size(565, 20);
            this.paiTextBox.TabIndex = 0;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.formDataBinderInfoAdic.SetBindActions(this.label9, WK.Windows.Forms.DataBindActions.GetSet);
            this.formDataBinder.SetBindActions(this.label9, WK.Windows.Forms.DataBindActions.GetSet);
            this.formDataBinder.SetBindFormat(this.label9, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinderInfoAdic.SetBindFormat(this.label9, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.label9, null);
            this.formDataBinderInfoAdic.SetBindProperty(this.label9, null);
            this.radarCommandList.SetCommand(this.label9, null);
            this.label9.Location = new System.Drawing.Point(5, 19);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(25, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "Pai:";
            // 
            // labelMatriz
            // 
            this.labelMatriz.AutoSize = true;
            this.formDataBinderInfoAdic.SetBindActions(this.labelMatriz, WK.Windows.Forms.DataBindActions.GetSet);
            this.formDataBinder.SetBindActions(this.labelMatriz, WK.Windows.Forms.DataBindActions.GetSet);
            this.formDataBinder.SetBindFormat(this.labelMatriz, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinderInfoAdic.SetBindFormat(this.labelMatriz, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.labelMatriz, null);
            this.formDataBinderInfoAdic.SetBindProperty(this.labelMatriz, null);
            this.radarCommandList.SetCommand(this.labelMatriz, null);
            this.labelMatriz.Location = new System.Drawing.Point(8, 39);
            this.labelMatriz.Name = "labelMatriz";
            this.labelMatriz.Size = new System.Drawing.Size(38, 13);
            this.labelMatriz.TabIndex = 12;
            this.labelMatriz.Text = "Matriz:";
            // 
            // labelRazaoSocial
            // 
            this.formDataBinderInfoAdic.SetBindActions(this.labelRazaoSocial, WK.Windows.Forms.DataBindActions.GetSet);
            this.formDataBinder.SetBindActions(this.labelRazaoSocial, WK.Windows.Forms.DataBindActions.GetSet);
            this.formDataBinder.SetBindFormat(this.labelRazaoSocial, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinderInfoAdic.SetBindFormat(this.labelRazaoSocial, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.labelRazaoSocial, null);
            this.formDataBinderInfoAdic.SetBindProperty(this.labelRazaoSocial, null);
            this.radarCommandList.SetCommand(this.labelRazaoSocial, null);
            this.labelRazaoSocial.Location = new System.Drawing.Point(115, 36);
            this.labelRazaoSocial.Name = "labelRazaoSocial";
            this.labelRazaoSocial.Size = new System.Drawing.Size(560, 13);
            this.labelRazaoSocial.TabIndex = 13;
            this.labelRazaoSocial.Text = "Razão social";
            // 
            // descricaoPaisLabel
            // 
            this.formDataBinderInfoAdic.SetBindActions(this.descricaoPaisLabel, WK.Windows.Forms.DataBindActions.GetSet);
            this.formDataBinder.SetBindActions(this.descricaoPaisLabel, WK.Windows.Forms.DataBindActions.GetSet);
            this.formDataBinder.SetBindFormat(this.descricaoPaisLabel, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinderInfoAdic.SetBindFormat(this.descricaoPaisLabel, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.descricaoPaisLabel, null);
            this.formDataBinderInfoAdic.SetBindProperty(this.descricaoPaisLabel, null);
            this.radarCommandList.SetCommand(this.descricaoPaisLabel, null);
            this.descricaoPaisLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.descricaoPaisLabel.Location = new System.Drawing.Point(211, 244);
            this.descricaoPaisLabel.Name = "descricaoPaisLabel";
            this.descricaoPaisLabel.Size = new System.Drawing.Size(126, 13);
            this.descricaoPaisLabel.TabIndex = 34;
            // 
            // paisF4TextBox
            // 
            this.formDataBinderInfoAdic.SetBindActions(this.paisF4TextBox, WK.Windows.Forms.DataBindActions.GetSet);
            this.formDataBinder.SetBindActions(this.paisF4TextBox, WK.Windows.Forms.DataBindActions.GetSet);
            this.formDataBinder.SetBindFormat(this.paisF4TextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinderInfoAdic.SetBindFormat(this.paisF4TextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.paisF4TextBox, "IdPais");
            this.formDataBinderInfoAdic.SetBindProperty(this.paisF4TextBox, null);
            this.radarCommandList.SetCommand(this.paisF4TextBox, null);
            this.paisF4TextBox.DescricaoLabel = this.descricaoPaisLabel;
            this.paisF4TextBox.GeneroMasculino = true;
            this.paisF4TextBox.Location = new System.Drawing.Point(117, 242);
            this.paisF4TextBox.Name = "paisF4TextBox";
            this.paisF4TextBox.Size = new System.Drawing.Size(88, 20);
            this.paisF4TextBox.TabIndex = 18;
            // 
            // labelPaisNascimento
            // 
            this.labelPaisNascimento.AutoSize = true;
            this.formDataBinderInfoAdic.SetBindActions(this.labelPaisNascimento, WK.Windows.Forms.DataBindActions.GetSet);
            this.formDataBinder.SetBindActions(this.labelPaisNascimento, WK.Windows.Forms.DataBindActions.GetSet);
            this.formDataBinder.SetBindFormat(this.labelPaisNascimento, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinderInfoAdic.SetBindFormat(this.labelPaisNascimento, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.labelPaisNascimento, null);
            this.formDataBinderInfoAdic.SetBindProperty(this.labelPaisNascimento, null);
            this.radarCommandList.SetCommand(this.labelPaisNascimento, null);
            this.labelPaisNascimento.Location = new System.Drawing.Point(8, 249);
            this.labelPaisNascimento.Name = "labelPaisNascimento";
            this.labelPaisNascimento.Size = new System.Drawing.Size(91, 13);
            this.labelPaisNascimento.TabIndex = 32;
            this.labelPaisNascimento.Text = "País Nascimento:";
            // 
            // dataInclusaoTextBox
            // 
            this.formDataBinder.SetBindActions(this.dataInclusaoTextBox, WK.Windows.Forms.DataBindActions.Get | WK.Windows.Forms.DataBindActions.Set);
            this.formDataBinderInfoAdic.SetBindActions(this.dataInclusaoTextBox, WK.Windows.Forms.DataBindActions.GetSet);
            this.formDataBinderInfoAdic.SetBindFormat(this.dataInclusaoTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindFormat(this.dataInclusaoTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinderInfoAdic.SetBindProperty(this.dataInclusaoTextBox, null);
            this.formDataBinder.SetBindProperty(this.dataInclusaoTextBox, "");
            this.radarCommandList.SetCommand(this.dataInclusaoTextBox, null);
            this.dataInclusaoTextBox.Location = new System.Drawing.Point(117, 391);
            this.dataInclusaoTextBox.Name = "dataInclusaoTextBox";
            this.dataInclusaoTextBox.Size = new System.Drawing.Size(88, 20);
            this.dataInclusaoTextBox.TabIndex = 24;
            this.dataInclusaoTextBox.Text = "00/00/0000";
            // 
            // horaInclusaoTextBox
            // 
            this.formDataBinder.SetBindActions(this.horaInclusaoTextBox, WK.Windows.Forms.DataBindActions.GetSet);
            this.formDataBinderInfoAdic.SetBindActions(this.horaInclusaoTextBox, WK.Windows.Forms.DataBindActions.GetSet);
            this.formDataBinderInfoAdic.SetBindFormat(this.horaInclusaoTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindFormat(this.horaInclusaoTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinderInfoAdic.SetBindProperty(this.horaInclusaoTextBox, null);
            this.formDataBinder.SetBindProperty(this.horaInclusaoTextBox, "");
            this.radarCommandList.SetCommand(this.horaInclusaoTextBox, null);
            this.horaInclusaoTextBox.Location = new System.Drawing.Point(474, 391);
            this.horaInclusaoTextBox.Mask = "00:00";
            this.horaInclusaoTextBox.Name = "horaInclusaoTextBox";
            this.horaInclusaoTextBox.PromptChar = '0';
            this.horaInclusaoTextBox.Size = new System.Drawing.Size(88, 20);
            this.horaInclusaoTextBox.TabIndex = 25;
            this.horaInclusaoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelHoraInclusao
            // 
            this.labelHoraInclusao.AutoSize = true;
            this.formDataBinderInfoAdic.SetBindActions(this.labelHoraInclusao, WK.Windows.Forms.DataBindActions.GetSet);
            this.formDataBinder.SetBindActions(this.labelHoraInclusao, WK.Windows.Forms.DataBindActions.GetSet);
            this.formDataBinder.SetBindFormat(this.labelHoraInclusao, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinderInfoAdic.SetBindFormat(this.labelHoraInclusao, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.labelHoraInclusao, null);
            this.formDataBinderInfoAdic.SetBindProperty(this.labelHoraInclusao, null);
            this.radarCommandList.SetCommand(this.labelHoraInclusao, null);
            this.labelHoraInclusao.Location = new System.Drawing.Point(361, 398);
            this.labelHoraInclusao.Name = "labelHoraInclusao";
            this.labelHoraInclusao.Size = new System.Drawing.Size(76, 13);
            this.labelHoraInclusao.TabIndex = 43;
            this.labelHoraInclusao.Text = "Hora Inclusão:";
            // 
            // labelDataInclusao
            // 
            this.labelDataInclusao.AutoSize = true;
            this.formDataBinderInfoAdic.SetBindActions(this.labelDataInclusao, WK.Windows.Forms.DataBindActions.GetSet);
            this.formDataBinder.SetBindActions(this.labelDataInclusao, WK.Windows.Forms.DataBindActions.GetSet);
            this.formDataBinder.SetBindFormat(this.labelDataInclusao, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinderInfoAdic.SetBindFormat(this.labelDataInclusao, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.labelDataInclusao, null);
            this.formDataBinderInfoAdic.SetBindProperty(this.labelDataInclusao, null);
            this.radarCommandList.SetCommand(this.labelDataInclusao, null);
            this.labelDataInclusao.Location = new System.Drawing.Point(8, 398);
            this.labelDataInclusao.Name = "labelDataInclusao";
            this.labelDataInclusao.Size = new System.Drawing.Size(76, 13);
            this.labelDataInclusao.TabIndex = 41;
            this.labelDataInclusao.Text = "Data Inclusão:";
            // 
            // labelRegimeCasamento
            // 
            this.labelRegimeCasamento.AutoSize = true;
            this.formDataBinderInfoAdic.SetBindActions(this.labelRegimeCasamento, WK.Windows.Forms.DataBindActions.GetSet);
            this.formDataBinder.SetBindActions(this.labelRegimeCasamento, WK.Windows.Forms.DataBindActions.GetSet);
            this.formDataBinder.SetBindFormat(this.labelRegimeCasamento, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinderInfoAdic.SetBindFormat(this.labelRegimeCasamento, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.labelRegimeCasamento, null);
            this.formDataBinderInfoAdic.SetBindProperty(this.labelRegimeCasamento, null);
            this.radarCommandList.SetCommand(this.labelRegimeCasamento, null);
            this.labelRegimeCasamento.Location = new System.Drawing.Point(8, 196);
            this.labelRegimeCasamento.Name = "labelRegimeCasamento";
            this.labelRegimeCasamento.Size = new System.Drawing.Size(46, 13);
            this.labelRegimeCasamento.TabIndex = 28;
            this.labelRegimeCasamento.Text = "Regime:";
            // 
            // tipoRegimeCasamentoComboBox
            // 
            this.tipoRegimeCasamentoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoRegimeCasamentoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formDataBinderInfoAdic.SetBindActions(this.tipoRegimeCasamentoComboBox, WK.Windows.Forms.DataBindActions.GetSet);
            this.formDataBinder.SetBindActions(this.tipoRegimeCasamentoComboBox, WK.Windows.Forms.DataBindActions.GetSet);
            this.formDataBinderInfoAdic.SetBindFormat(this.tipoRegimeCasamentoComboBox, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindFormat(this.tipoRegimeCasamentoComboBox, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinderInfoAdic.SetBindProperty(this.tipoRegimeCasamentoComboBox, null);
            this.formDataBinder.SetBindProperty(this.tipoRegimeCasamentoComboBox, "RegimeCasamento");
            this.radarCommandList.SetCommand(this.tipoRegimeCasamentoComboBox, null);
            this.tipoRegimeCasamentoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoRegimeCasamentoComboBox.Enabled = false;
            this.tipoRegimeCasamentoComboBox.Filtro = new string[0];
            this.tipoRegimeCasamentoComboBox.FormattingEnabled = true;
            this.tipoRegimeCasamentoComboBox.Location = new System.Drawing.Point(117, 188);
            this.tipoRegimeCasamentoComboBox.Name = "tipoRegimeCasamentoComboBox";
            this.tipoRegimeCasamentoComboBox.Size = new System.Drawing.Size(226, 21);
            this.tipoRegimeCasamentoComboBox.TabIndex = 14;
            // 
            // numfichaTextBox
            // 
            this.formDataBinder.SetBindActions(this.numfichaTextBox, WK.Windows.Forms.DataBindActions.Get | WK.Windows.Forms.DataBindActions.Set);
            this.formDataBinderInfoAdic.SetBindActions(this.numfichaTextBox, WK.Windows.Forms.DataBindActions.GetSet);
            this.formDataBinderInfoAdic.SetBindFormat(this.numfichaTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindFormat(this.numfichaTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinderInfoAdic.SetBindProperty(this.numfichaTextBox, null);
            this.formDataBinder.SetBindProperty(this.numfichaTextBox, "NumeroFicha");
            this.radarCommandList.SetCommand(this.numfichaTextBox, null);
            this.numfichaTextBox.Location = new System.Drawing.Point(474, 8);
            this.numfichaTextBox.MaxLength = 10;
            this.numfichaTextBox.Name = "numfichaTextBox";
            this.numfichaTextBox.Numerico = true;
            this.numfichaTextBox.Size = new System.Drawing.Size(88, 20);
            this.numfichaTextBox.TabIndex = 5;
            // 
            // localnascTextBox
            // 
            this.formDataBinderInfoAdic.SetBindActions(this.localnascTextBox, WK.Windows.Forms.DataBindActions.GetSet);
            this.formDataBinder.SetBindActions(this.localnascTextBox, WK.Windows.Forms.DataBindActions.Get | WK.Windows.Forms.DataBindActions.Set);
            this.formDataBinder.SetBindFormat(this.localnascTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinderInfoAdic.SetBindFormat(this.localnascTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.localnascTextBox, "IdLocalNascimento");
            this.formDataBinderInfoAdic.SetBindProperty(this.localnascTextBox, null);
            this.radarCommandList.SetCommand(this.localnascTextBox, null);
            this.localnascTextBox.DescricaoLabel = this.labelNaturalidadeFunc;
            this.localnascTextBox.EstadosComboBox = null;
            this.localnascTextBox.GeneroMasculino = true;
            this.localnascTextBox.Location = new System.Drawing.Point(474, 242);
            this.localnascTextBox.Name = "localnascTextBox";
            this.localnascTextBox.Numerico = true;
            this.localnascTextBox.Size = new System.Drawing.Size(88, 20);
            this.localnascTextBox.TabIndex = 19;
            // 
            // labelNaturalidadeFunc
            // 
            this.formDataBinder.SetBindActions(this.labelNaturalidadeFunc, WK.Windows.Forms.DataBindActions.GetSet);
            this.formDataBinderInfoAdic.SetBindActions(this.labelNaturalidadeFunc, WK.Windows.Forms.DataBindActions.GetSet);
            this.formDataBinderInfoAdic.SetBindFormat(this.labelNaturalidadeFunc, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindFormat(this.labelNaturalidadeFunc, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinderInfoAdic.SetBindProperty(this.labelNaturalidadeFunc, null);
            this.formDataBinder.SetBindProperty(this.labelNaturalidadeFunc, null);
            this.radarCommandList.SetCommand(this.labelNaturalidadeFunc, null);
            this.labelNaturalidadeFunc.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelNaturalidadeFunc.Location = new System.Drawing.Point(568, 249);
            this.labelNaturalidadeFunc.Name = "labelNaturalidadeFunc";
            this.labelNaturalidadeFunc.Size = new System.Drawing.Size(120, 16);
            this.labelNaturalidadeFunc.TabIndex = 37;
            // 
            // labelDescricaoFilial
            // 
            this.formDataBinder.SetBindActions(this.labelDescricaoFilial, WK.Windows.Forms.DataBindActions.GetSet);
            this.formDataBinderInfoAdic.SetBindActions(this.labelDescricaoFilial, WK.Windows.Forms.DataBindActions.GetSet);
            this.formDataBinderInfoAdic.SetBindFormat(this.labelDescricaoFilial, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindFormat(this.labelDescricaoFilial, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinderInfoAdic.SetBindProperty(this.labelDescricaoFilial, null);
            this.formDataBinder.SetBindProperty(this.labelDescricaoFilial, null);
            this.radarCommandList.SetCommand(this.labelDescricaoFilial, null);
            this.labelDescricaoFilial.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDescricaoFilial.Location = new System.Drawing.Point(211, 12);
            this.labelDescricaoFilial.Name = "labelDescricaoFilial";
            this.labelDescricaoFilial.Size = new System.Drawing.Size(144, 16);
            this.labelDescricaoFilial.TabIndex = 9;
            // 
            // tiposanguineoComboBox
            // 
            this.tiposanguineoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tiposanguineoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formDataBinderInfoAdic.SetBindActions(this.tiposanguineoComboBox, WK.Windows.Forms.DataBindActions.GetSet);
            this.formDataBinder.SetBindActions(this.tiposanguineoComboBox, WK.Windows.Forms.DataBindActions.Get | WK.Windows.Forms.DataBindActions.Set);
            this.formDataBinderInfoAdic.SetBindFormat(this.tiposanguineoComboBox, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindFormat(this.tiposanguineoComboBox, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinderInfoAdic.SetBindProperty(this.tiposanguineoComboBox, null);
            this.formDataBinder.SetBindProperty(this.tiposanguineoComboBox, "TipoSanguineo");
            this.radarCommandList.SetCommand(this.tiposanguineoComboBox, null);
            this.tiposanguineoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tiposanguineoComboBox.Filtro = new string[0];
            this.tiposanguineoComboBox.Location = new System.Drawing.Point(117, 161);
            this.tiposanguineoComboBox.MaxDropDownItems = 9;
            this.tiposanguineoComboBox.Name = "tiposanguineoComboBox";
            this.tiposanguineoComboBox.Size = new System.Drawing.Size(88, 21);
            this.tiposanguineoComboBox.TabIndex = 12;
            // 
            // nacionalidadeComboBox
            // 
            this.nacionalidadeComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.nacionalidadeComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formDataBinderInfoAdic.SetBindActions(this.nacionalidadeComboBox, WK.Windows.Forms.DataBindActions.GetSet);
            this.formDataBinder.SetBindActions(this.nacionalidadeComboBox, WK.Windows.Forms.DataBindActions.Get | WK.Windows.Forms.DataBindActions.Set);
            this.formDataBinderInfoAdic.SetBindFormat(this.nacionalidadeComboBox, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindFormat(this.nacionalidadeComboBox, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinderInfoAdic.SetBindProperty(this.nacionalidadeComboBox, null);
            this.formDataBinder.SetBindProperty(this.nacionalidadeComboBox, "TipoNacionalidade");
            this.radarCommandList.SetCommand(this.nacionalidadeComboBox, null);
            this.nacionalidadeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.nacionalidadeComboBox.Filtro = new string[0];
            this.nacionalidadeComboBox.Location = new System.Drawing.Point(474, 215);
            this.nacionalidadeComboBox.MaxDropDownItems = 24;
            this.nacionalidadeComboBox.Name = "nacionalidadeComboBox";
            this.nacionalidadeComboBox.Size = new System.Drawing.Size(214, 21);
            this.nacionalidadeComboBox.TabIndex = 17;
            this.nacionalidadeComboBox.SelectedValueChanged += new System.EventHandler(this.nacionalidadeComboBox_SelectedValueChanged);
            // 
            // graudeinstrucaoComboBox
            // 
            this.graudeinstrucaoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.graudeinstrucaoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formDataBinderInfoAdic.SetBindActions(this.graudeinstrucaoComboBox, WK.Windows.Forms.DataBindActions.GetSet);
        }
    }
}
