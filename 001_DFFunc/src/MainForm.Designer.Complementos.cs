/*
 * Configures layout, binder settings and handlers for the employment-record controls, binding a
 * few controls to named properties.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WK.Radar;
using WK.Radar.Windows;
using WK.Radar.eSocial;
using WK.Windows.Forms;
using WK.Radar.Objetos;
using WK.Objetos;


namespace DFFunc
{
    public partial class MainForm
    {
        /// <summary>
        /// Only the date boxes add Validate, on formDataBinder; every other control keeps default
        /// bind actions.
        /// </summary>
        private void InitializeComponentPart4()
        {
            // 
            // matriculaEmpresaAnteriorTextBox
            // 
            this.formDataBinder.SetBindActions(this.matriculaEmpresaAnteriorTextBox, DataBindActions.Default);
            this.formDataBinderInfoAdic.SetBindActions(this.matriculaEmpresaAnteriorTextBox, DataBindActions.Default);
            this.formDataBinderInfoAdic.SetBindFormat(this.matriculaEmpresaAnteriorTextBox, DataBindFormat.None);
            this.formDataBinder.SetBindFormat(this.matriculaEmpresaAnteriorTextBox, DataBindFormat.None);
            this.formDataBinderInfoAdic.SetBindProperty(this.matriculaEmpresaAnteriorTextBox, null);
            this.formDataBinder.SetBindProperty(this.matriculaEmpresaAnteriorTextBox, null);
            this.radarCommandList.SetCommand(this.matriculaEmpresaAnteriorTextBox, null);
            this.matriculaEmpresaAnteriorTextBox.Enabled = false;
            this.matriculaEmpresaAnteriorTextBox.Location = new System.Drawing.Point(589, 16);
            this.matriculaEmpresaAnteriorTextBox.MaxLength = 30;
            this.matriculaEmpresaAnteriorTextBox.Name = "matriculaEmpresaAnteriorTextBox";
            this.matriculaEmpresaAnteriorTextBox.Size = new System.Drawing.Size(169, 20);
            this.matriculaEmpresaAnteriorTextBox.TabIndex = 4;

            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.formDataBinderInfoAdic.SetBindActions(this.label18, DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.label18, DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.label18, DataBindFormat.None);
            this.formDataBinderInfoAdic.SetBindFormat(this.label18, DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.label18, null);
            this.formDataBinderInfoAdic.SetBindProperty(this.label18, null);
            this.radarCommandList.SetCommand(this.label18, null);
            this.label18.Location = new System.Drawing.Point(7, 23);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 13);
            this.label18.TabIndex = 0;
            this.label18.Text = "Inscrição:";

            // 
            // inscricaoTextBox
            // 
            this.formDataBinder.SetBindActions(this.inscricaoTextBox, DataBindActions.Default);
            this.formDataBinderInfoAdic.SetBindActions(this.inscricaoTextBox, DataBindActions.Default);
            this.formDataBinderInfoAdic.SetBindFormat(this.inscricaoTextBox, DataBindFormat.None);
            this.formDataBinder.SetBindFormat(this.inscricaoTextBox, DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.inscricaoTextBox, null);
            this.formDataBinderInfoAdic.SetBindProperty(this.inscricaoTextBox, null);
            this.radarCommandList.SetCommand(this.inscricaoTextBox, null);
            this.inscricaoTextBox.Enabled = false;
            this.inscricaoTextBox.Location = new System.Drawing.Point(216, 16);
            this.inscricaoTextBox.Mascara = "##.###.###/####.##";
            this.inscricaoTextBox.MascaraPadrao = WK.Radar.Windows.TipoMascaraPadrao.CNPJ;
            this.inscricaoTextBox.MensagemErro = "CNPJ inválido";
            this.inscricaoTextBox.MostrarMascaraSempre = false;
            this.inscricaoTextBox.Name = "inscricaoTextBox";
            this.inscricaoTextBox.Size = new System.Drawing.Size(142, 20);
            this.inscricaoTextBox.TabIndex = 2;
            this.inscricaoTextBox.Text = ".../..././/.....";
            this.inscricaoTextBox.TextoNaoFormatado = "../.././....";
            this.inscricaoTextBox.TipoDigito = WK.Radar.Windows.TipoDigito.Caracteres;
            this.inscricaoTextBox.ValidaZero = true;
            this.inscricaoTextBox.Validated += new EventHandler(this.inscricaoTextBox_Validated);

            // 
            // descricaoLotacaToolTipLabel
            // 
            this.formDataBinder.SetBindActions(this.descricaoLotacaToolTipLabel, DataBindActions.Default);
            this.formDataBinderInfoAdic.SetBindActions(this.descricaoLotacaToolTipLabel, DataBindActions.Default);
            this.formDataBinderInfoAdic.SetBindFormat(this.descricaoLotacaToolTipLabel, DataBindFormat.None);
            this.formDataBinder.SetBindFormat(this.descricaoLotacaToolTipLabel, DataBindFormat.None);
            this.formDataBinderInfoAdic.SetBindProperty(this.descricaoLotacaToolTipLabel, null);
            this.formDataBinder.SetBindProperty(this.descricaoLotacaToolTipLabel, null);
            this.radarCommandList.SetCommand(this.descricaoLotacaToolTipLabel, null);
            this.descricaoLotacaToolTipLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.descricaoLotacaToolTipLabel.Location = new System.Drawing.Point(687, 166);
            this.descricaoLotacaToolTipLabel.Name = "descricaoLotacaToolTipLabel";
            this.descricaoLotacaToolTipLabel.Size = new System.Drawing.Size(163, 13);
            this.descricaoLotacaToolTipLabel.TabIndex = 22;

            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.formDataBinderInfoAdic.SetBindActions(this.label17, DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.label17, DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.label17, DataBindFormat.None);
            this.formDataBinderInfoAdic.SetBindFormat(this.label17, DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.label17, null);
            this.formDataBinderInfoAdic.SetBindProperty(this.label17, null);
            this.radarCommandList.SetCommand(this.label17, null);
            this.label17.Location = new System.Drawing.Point(471, 166);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(49, 13);
            this.label17.TabIndex = 20;
            this.label17.Text = "Lotação:";

            // 
            // observacaoCargoTextBox
            // 
            this.formDataBinderInfoAdic.SetBindActions(this.observacaoCargoTextBox, DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.observacaoCargoTextBox, DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.observacaoCargoTextBox, DataBindFormat.None);
            this.formDataBinderInfoAdic.SetBindFormat(this.observacaoCargoTextBox, DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.observacaoCargoTextBox, null);
            this.formDataBinderInfoAdic.SetBindProperty(this.observacaoCargoTextBox, null);
            this.radarCommandList.SetCommand(this.observacaoCargoTextBox, null);
            this.observacaoCargoTextBox.ContextHelpFileName = null;
            this.observacaoCargoTextBox.Descricao = "Observação";
            this.observacaoCargoTextBox.DiretorioAjuda = null;
            this.observacaoCargoTextBox.GeneroMasculino = true;
            this.observacaoCargoTextBox.Location = new System.Drawing.Point(600, 113);
            this.observacaoCargoTextBox.MaxLength = 255;
            this.observacaoCargoTextBox.Name = "observacaoCargoTextBox";
            this.observacaoCargoTextBox.Size = new System.Drawing.Size(237, 20);
            this.observacaoCargoTextBox.TabIndex = 14;

            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.formDataBinderInfoAdic.SetBindActions(this.label2, DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.label2, DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.label2, DataBindFormat.None);
            this.formDataBinderInfoAdic.SetBindFormat(this.label2, DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.label2, null);
            this.formDataBinderInfoAdic.SetBindProperty(this.label2, null);
            this.radarCommandList.SetCommand(this.label2, null);
            this.label2.Location = new System.Drawing.Point(471, 118);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 13);
            this.label2.TabIndex = 13;
            this.label2.Text = "Observação:";

            // 
            // labelDataTransferencia
            // 
            this.labelDataTransferencia.AutoSize = true;
            this.formDataBinderInfoAdic.SetBindActions(this.labelDataTransferencia, DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.labelDataTransferencia, DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.labelDataTransferencia, DataBindFormat.None);
            this.formDataBinderInfoAdic.SetBindFormat(this.labelDataTransferencia, DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.labelDataTransferencia, null);
            this.formDataBinderInfoAdic.SetBindProperty(this.labelDataTransferencia, null);
            this.radarCommandList.SetCommand(this.labelDataTransferencia, null);
            this.labelDataTransferencia.Location = new System.Drawing.Point(471, 66);
            this.labelDataTransferencia.Name = "labelDataTransferencia";
            this.labelDataTransferencia.Size = new System.Drawing.Size(75, 13);
            this.labelDataTransferencia.TabIndex = 5;
            this.labelDataTransferencia.Text = "Transferência:";

            // 
            // dataTransferenciaTextBox
            // 
            this.formDataBinder.SetBindActions(this.dataTransferenciaTextBox, DataBindActions.Default | DataBindActions.Validate);
            this.formDataBinderInfoAdic.SetBindActions(this.dataTransferenciaTextBox, DataBindActions.Default);
            this.formDataBinderInfoAdic.SetBindFormat(this.dataTransferenciaTextBox, DataBindFormat.None);
            this.formDataBinder.SetBindFormat(this.dataTransferenciaTextBox, DataBindFormat.None);
            this.formDataBinderInfoAdic.SetBindProperty(this.dataTransferenciaTextBox, null);
            this.formDataBinder.SetBindProperty(this.dataTransferenciaTextBox, "DataTransferencia");
            this.radarCommandList.SetCommand(this.dataTransferenciaTextBox, null);
            this.dataTransferenciaTextBox.Enabled = false;
            this.dataTransferenciaTextBox.Location = new System.Drawing.Point(600, 59);
            this.dataTransferenciaTextBox.Name = "dataTransferenciaTextBox";
            this.dataTransferenciaTextBox.Size = new System.Drawing.Size(88, 20);
            this.dataTransferenciaTextBox.TabIndex = 7;
            this.dataTransferenciaTextBox.Text = "00/00/0000";

            // 
            // labelPeriodoFeriasInicial
            // 
            this.labelPeriodoFeriasInicial.AutoSize = true;
            this.formDataBinderInfoAdic.SetBindActions(this.labelPeriodoFeriasInicial, DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.labelPeriodoFeriasInicial, DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.labelPeriodoFeriasInicial, DataBindFormat.None);
            this.formDataBinderInfoAdic.SetBindFormat(this.labelPeriodoFeriasInicial, DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.labelPeriodoFeriasInicial, null);
            this.formDataBinderInfoAdic.SetBindProperty(this.labelPeriodoFeriasInicial, null);
            this.radarCommandList.SetCommand(this.labelPeriodoFeriasInicial, null);
            this.labelPeriodoFeriasInicial.Location = new System.Drawing.Point(8, 92);
            this.labelPeriodoFeriasInicial.Name = "labelPeriodoFeriasInicial";
            this.labelPeriodoFeriasInicial.Size = new System.Drawing.Size(109, 13);
            this.labelPeriodoFeriasInicial.TabIndex = 9;
            this.labelPeriodoFeriasInicial.Text = "Período Férias Inicial:";

            // 
            // periodoFeriasInicialDataTextBox
            // 
            this.formDataBinder.SetBindActions(this.periodoFeriasInicialDataTextBox, DataBindActions.Default | DataBindActions.Validate);
            this.formDataBinderInfoAdic.SetBindActions(this.periodoFeriasInicialDataTextBox, DataBindActions.Default);
            this.formDataBinderInfoAdic.SetBindFormat(this.periodoFeriasInicialDataTextBox, DataBindFormat.None);
            this.formDataBinder.SetBindFormat(this.periodoFeriasInicialDataTextBox, DataBindFormat.None);
            this.formDataBinderInfoAdic.SetBindProperty(this.periodoFeriasInicialDataTextBox, "InicioPeriodoAquisitivoFerias");
            this.formDataBinder.SetBindProperty(this.periodoFeriasInicialDataTextBox, "");
            this.radarCommandList.SetCommand(this.periodoFeriasInicialDataTextBox, this.dataInicioFeriasCommand);
            this.periodoFeriasInicialDataTextBox.Location = new System.Drawing.Point(151, 85);
            this.periodoFeriasInicialDataTextBox.Name = "periodoFeriasInicialDataTextBox";
            this.periodoFeriasInicialDataTextBox.Size = new System.Drawing.Size(88, 20);
            this.periodoFeriasInicialDataTextBox.TabIndex = 8;
            this.periodoFeriasInicialDataTextBox.Text = "00/00/0000";

            // 
            // labelDescMotivoDemissao
            // 
            this.labelDescMotivoDemissao.AutoSize = true;
            this.formDataBinder.SetBindActions(this.labelDescMotivoDemissao, DataBindActions.Default);
            this.formDataBinderInfoAdic.SetBindActions(this.labelDescMotivoDemissao, DataBindActions.Default);
            this.formDataBinderInfoAdic.SetBindFormat(this.labelDescMotivoDemissao, DataBindFormat.None);
            this.formDataBinder.SetBindFormat(this.labelDescMotivoDemissao, DataBindFormat.None);
            this.formDataBinderInfoAdic.SetBindProperty(this.labelDescMotivoDemissao, null);
            this.formDataBinder.SetBindProperty(this.labelDescMotivoDemissao, "DescricaoMotivoDemissao");
            this.radarCommandList.SetCommand(this.labelDescMotivoDemissao, null);
            this.labelDescMotivoDemissao.Location = new System.Drawing.Point(693, 92);
            this.labelDescMotivoDemissao.Name = "labelDescMotivoDemissao";
            this.labelDescMotivoDemissao.Size = new System.Drawing.Size(0, 13);
            this.labelDescMotivoDemissao.TabIndex = 54;

            // 
            // direitosDiretorCheckableTextBox
            // 
            this.formDataBinder.SetBindActions(this.direitosDiretorCheckableTextBox, DataBindActions.Default);
            this.formDataBinderInfoAdic.SetBindActions(this.direitosDiretorCheckableTextBox, DataBindActions.Default);
            this.formDataBinderInfoAdic.SetBindFormat(this.direitosDiretorCheckableTextBox, DataBindFormat.None);
            this.formDataBinder.SetBindFormat(this.direitosDiretorCheckableTextBox, DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.direitosDiretorCheckableTextBox, null);
            this.formDataBinderInfoAdic.SetBindProperty(this.direitosDiretorCheckableTextBox, null);
            this.radarCommandList.SetCommand(this.direitosDiretorCheckableTextBox, null);
            this.direitosDiretorCheckableTextBox.Enabled = false;
            this.direitosDiretorCheckableTextBox.Filtro = new string[] {
            "(Nenhum)"};
            this.direitosDiretorCheckableTextBox.Location = new System.Drawing.Point(600, 232);
            this.direitosDiretorCheckableTextBox.Name = "direitosDiretorCheckableTextBox";
            this.direitosDiretorCheckableTextBox.OrdenacaoAlfabetica = false;
            this.direitosDiretorCheckableTextBox.RazaoTamanho = 1;
            this.direitosDiretorCheckableTextBox.Size = new System.Drawing.Size(122, 20);
            this.direitosDiretorCheckableTextBox.TabIndex = 34;

            // 
            // labelDireitosDiretor
            // 
            this.labelDireitosDiretor.AutoSize = true;
            this.formDataBinderInfoAdic.SetBindActions(this.labelDireitosDiretor, DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.labelDireitosDiretor, DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.labelDireitosDiretor, DataBindFormat.None);
            this.formDataBinderInfoAdic.SetBindFormat(this.labelDireitosDiretor, DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.labelDireitosDiretor, null);
            this.formDataBinderInfoAdic.SetBindProperty(this.labelDireitosDiretor, null);
            this.radarCommandList.SetCommand(this.labelDireitosDiretor, null);
            this.labelDireitosDiretor.Location = new System.Drawing.Point(471, 239);
            this.labelDireitosDiretor.Name = "labelDireitosDiretor";
            this.labelDireitosDiretor.Size = new System.Drawing.Size(45, 13);
            this.labelDireitosDiretor.TabIndex = 33;
            this.labelDireitosDiretor.Text = "Direitos:";

            // 
            // tipoRegimeJornadaComboBox
            // 
            this.tipoRegimeJornadaComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoRegimeJornadaComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formDataBinderInfoAdic.SetBindActions(this.tipoRegimeJornadaComboBox, DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.tipoRegimeJornadaComboBox, DataBindActions.Default);
            this.formDataBinderInfoAdic.SetBindFormat(this.tipoRegimeJornadaComboBox, DataBindFormat.None);
            this.formDataBinder.SetBindFormat(this.tipoRegimeJornadaComboBox, DataBindFormat.None);
            this.formDataBinderInfoAdic.SetBindProperty(this.tipoRegimeJornadaComboBox, null);
            this.formDataBinder.SetBindProperty(this.tipoRegimeJornadaComboBox, null);
            this.radarCommandList.SetCommand(this.tipoRegimeJornadaComboBox, null);
            this.tipoRegimeJornadaComboBox.Filtro = new string[0];
            this.tipoRegimeJornadaComboBox.FormattingEnabled = true;
            this.tipoRegimeJornadaComboBox.Location = new System.Drawing.Point(151, 206);
            this.tipoRegimeJornadaComboBox.Name = "tipoRegimeJornadaComboBox";
            this.tipoRegimeJornadaComboBox.Size = new System.Drawing.Size(255, 21);
            this.tipoRegimeJornadaComboBox.TabIndex = 29;

            // 
            // labelRegimeJornada
            // 
            this.labelRegimeJornada.AutoSize = true;
            this.formDataBinderInfoAdic.SetBindActions(this.labelRegimeJornada, DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.labelRegimeJornada, DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.labelRegimeJornada, DataBindFormat.None);
            this.formDataBinderInfoAdic.SetBindFormat(this.labelRegimeJornada, DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.labelRegimeJornada, null);
            this.formDataBinderInfoAdic.SetBindProperty(this.labelRegimeJornada, null);
            this.radarCommandList.SetCommand(this.labelRegimeJornada, null);
            this.labelRegimeJornada.Location = new System.Drawing.Point(8, 214);
            this.labelRegimeJornada.Name = "labelRegimeJornada";
            this.labelRegimeJornada.Size = new System.Drawing.Size(87, 13);
            this.labelRegimeJornada.TabIndex = 28;
            this.labelRegimeJornada.Text = "Regime Jornada:";

            // 
            // labelIndicativoAdmissao
            // 
            this.labelIndicativoAdmissao.AutoSize = true;
            this.formDataBinderInfoAdic.SetBindActions(this.labelIndicativoAdmissao, DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.labelIndicativoAdmissao, DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.labelIndicativoAdmissao, DataBindFormat.None);
            this.formDataBinderInfoAdic.SetBindFormat(this.labelIndicativoAdmissao, DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.labelIndicativoAdmissao, null);
            this.formDataBinderInfoAdic.SetBindProperty(this.labelIndicativoAdmissao, null);
            this.radarCommandList.SetCommand(this.labelIndicativoAdmissao, null);
            this.labelIndicativoAdmissao.Location = new System.Drawing.Point(471, 15);
            this.labelIndicativoAdmissao.Name = "labelIndicativoAdmissao";
            this.labelIndicativoAdmissao.Size = new System.Drawing.Size(104, 13);
            this.labelIndicativoAdmissao.TabIndex = 2;
            this.labelIndicativoAdmissao.Text = "Indicativo Admissão:";

            // 
            // labelOcorrenciaFunc
            // 
            this.formDataBinder.SetBindActions(this.labelOcorrenciaFunc, DataBindActions.Default);
            this.formDataBinderInfoAdic.SetBindActions(this.labelOcorrenciaFunc, DataBindActions.Default);
            this.formDataBinderInfoAdic.SetBindFormat(this.labelOcorrenciaFunc, DataBindFormat.None);
            this.formDataBinder.SetBindFormat(this.labelOcorrenciaFunc, DataBindFormat.None);
            this.formDataBinderInfoAdic.SetBindProperty(this.labelOcorrenciaFunc, null);
            this.formDataBinder.SetBindProperty(this.labelOcorrenciaFunc, null);
            this.radarCommandList.SetCommand(this.labelOcorrenciaFunc, null);
            this.labelOcorrenciaFunc.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelOcorrenciaFunc.Location = new System.Drawing.Point(237, 287);
            this.labelOcorrenciaFunc.Name = "labelOcorrenciaFunc";
            this.labelOcorrenciaFunc.Size = new System.Drawing.Size(482, 13);
            this.labelOcorrenciaFunc.TabIndex = 43;

            // 
            // labelCategoriaFunc
            // 
            this.formDataBinder.SetBindActions(this.labelCategoriaFunc, DataBindActions.Default);
            this.formDataBinderInfoAdic.SetBindActions(this.labelCategoriaFunc, DataBindActions.Default);
            this.formDataBinderInfoAdic.SetBindFormat(this.labelCategoriaFunc, DataBindFormat.None);
            this.formDataBinder.SetBindFormat(this.labelCategoriaFunc, DataBindFormat.None);
            this.formDataBinderInfoAdic.SetBindProperty(this.labelCategoriaFunc, null);
            this.formDataBinder.SetBindProperty(this.labelCategoriaFunc, null);
            this.radarCommandList.SetCommand(this.labelCategoriaFunc, null);
            this.labelCategoriaFunc.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelCategoriaFunc.Location = new System.Drawing.Point(237, 263);
            this.labelCategoriaFunc.Name = "labelCategoriaFunc";
            this.labelCategoriaFunc.Size = new System.Drawing.Size(226, 13);
            this.labelCategoriaFunc.TabIndex = 37;

            // 
            // ocorrenciaTextBox
            // 
            this.formDataBinderInfoAdic.SetBindActions(this.ocorrenciaTextBox, DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.ocorrenciaTextBox, DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.ocorrenciaTextBox, DataBindFormat.None);
            this.formDataBinderInfoAdic.SetBindFormat(this.ocorrenciaTextBox, DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.ocorrenciaTextBox, "");
            this.formDataBinderInfoAdic.SetBindProperty(this.ocorrenciaTextBox, null);
            this.radarCommandList.SetCommand(this.ocorrenciaTextBox, null);
            this.ocorrenciaTextBox.DescricaoLabel = this.labelOcorrenciaFunc;
            this.ocorrenciaTextBox.GeneroMasculino = false;
            this.ocorrenciaTextBox.Location = new System.Drawing.Point(151, 280);
            this.ocorrenciaTextBox.MaxLength = 4;
            this.ocorrenciaTextBox.Name = "ocorrenciaTextBox";
            this.ocorrenciaTextBox.Size = new System.Drawing.Size(64, 20);
            this.ocorrenciaTextBox.TabIndex = 42;

            // 
            // labelOcorrencia
            // 
            this.labelOcorrencia.AutoSize = true;
            this.formDataBinderInfoAdic.SetBindActions(this.labelOcorrencia, DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.labelOcorrencia, DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.labelOcorrencia, DataBindFormat.None);
            this.formDataBinderInfoAdic.SetBindFormat(this.labelOcorrencia, DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.labelOcorrencia, null);
            this.formDataBinderInfoAdic.SetBindProperty(this.labelOcorrencia, null);
            this.radarCommandList.SetCommand(this.labelOcorrencia, null);
            this.labelOcorrencia.Location = new System.Drawing.Point(8, 287);
            this.labelOcorrencia.Name = "labelOcorrencia";
            this.labelOcorrencia.Size = new System.Drawing.Size(62, 13);
            this.labelOcorrencia.TabIndex = 41;
            this.labelOcorrencia.Text = "Ocorrência:";

            // 
            // labelCategoria
            // 
            this.labelCategoria.AutoSize = true;
            this.formDataBinderInfoAdic.SetBindActions(this.labelCategoria, DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.labelCategoria, DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.labelCategoria, DataBindFormat.None);
            this.formDataBinderInfoAdic.SetBindFormat(this.labelCategoria, DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.labelCategoria, null);
            this.formDataBinderInfoAdic.SetBindProperty(this.labelCategoria, null);
            this.radarCommandList.SetCommand(this.labelCategoria, null);
            this.labelCategoria.Location = new System.Drawing.Point(8, 263);
            this.labelCategoria.Name = "labelCategoria";
            this.labelCategoria.Size = new System.Drawing.Size(88, 13);
            this.labelCategoria.TabIndex = 35;
            this.labelCategoria.Text = "Categoria SEFIP:";

            // 
            // labelTurma
            // 
            this.labelTurma.AutoSize = true;
            this.formDataBinderInfoAdic.SetBindActions(this.labelTurma, DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.labelTurma, DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.labelTurma, DataBindFormat.None);
            this.formDataBinderInfoAdic.SetBindFormat(this.labelTurma, DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.labelTurma, null);
            this.formDataBinderInfoAdic.SetBindProperty(this.labelTurma, null);
            this.radarCommandList.SetCommand(this.labelTurma, null);
            this.labelTurma.Location = new System.Drawing.Point(471, 190);
            this.labelTurma.Name = "labelTurma";
            this.labelTurma.Size = new System.Drawing.Size(40, 13);
            this.labelTurma.TabIndex = 26;
            this.labelTurma.Text = "Turma:";

            // 
            // labelSindicatoFunc
            // 
            this.formDataBinder.SetBindActions(this.labelSindicatoFunc, DataBindActions.Default);
            this.formDataBinderInfoAdic.SetBindActions(this.labelSindicatoFunc, DataBindActions.Default);
            this.formDataBinderInfoAdic.SetBindFormat(this.labelSindicatoFunc, DataBindFormat.None);
            this.formDataBinder.SetBindFormat(this.labelSindicatoFunc, DataBindFormat.None);
            this.formDataBinderInfoAdic.SetBindProperty(this.labelSindicatoFunc, null);
            this.formDataBinder.SetBindProperty(this.labelSindicatoFunc, null);
            this.radarCommandList.SetCommand(this.labelSindicatoFunc, null);
            this.labelSindicatoFunc.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelSindicatoFunc.Location = new System.Drawing.Point(237, 311);
            this.labelSindicatoFunc.Name = "labelSindicatoFunc";
            this.labelSindicatoFunc.Size = new System.Drawing.Size(482, 13);
            this.labelSindicatoFunc.TabIndex = 46;

            // 
            // labelVinculoFunc
            // 
            this.formDataBinder.SetBindActions(this.labelVinculoFunc, DataBindActions.Default);
            this.formDataBinderInfoAdic.SetBindActions(this.labelVinculoFunc, DataBindActions.Default);
            this.formDataBinderInfoAdic.SetBindFormat(this.labelVinculoFunc, DataBindFormat.None);
            this.formDataBinder.SetBindFormat(this.labelVinculoFunc, DataBindFormat.None);
            this.formDataBinderInfoAdic.SetBindProperty(this.labelVinculoFunc, null);
            this.formDataBinder.SetBindProperty(this.labelVinculoFunc, null);
            this.radarCommandList.SetCommand(this.labelVinculoFunc, null);
            this.labelVinculoFunc.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelVinculoFunc.Location = new System.Drawing.Point(237, 239);
            this.labelVinculoFunc.Name = "labelVinculoFunc";
            this.labelVinculoFunc.Size = new System.Drawing.Size(226, 13);
            this.labelVinculoFunc.TabIndex = 32;

            // 
            // labelVinculo
            // 
            this.labelVinculo.AutoSize = true;
            this.formDataBinderInfoAdic.SetBindActions(this.labelVinculo, DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.labelVinculo, DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.labelVinculo, DataBindFormat.None);
            this.formDataBinderInfoAdic.SetBindFormat(this.labelVinculo, DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.labelVinculo, null);
            this.formDataBinderInfoAdic.SetBindProperty(this.labelVinculo, null);
            this.radarCommandList.SetCommand(this.labelVinculo, null);
            this.labelVinculo.Location = new System.Drawing.Point(8, 239);
            this.labelVinculo.Name = "labelVinculo";
            this.labelVinculo.Size = new System.Drawing.Size(47, 13);
            this.labelVinculo.TabIndex = 30;
            this.labelVinculo.Text = "Vínculo:";

            // 
            // labelSindicato
            // 
            this.labelSindicato.AutoSize = true;
            this.formDataBinderInfoAdic.SetBindActions(this.labelSindicato, DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.labelSindicato, DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.labelSindicato, DataBindFormat.None);
            this.formDataBinderInfoAdic.SetBindFormat(this.labelSindicato, DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.labelSindicato, null);
            this.formDataBinderInfoAdic.SetBindProperty(this.labelSindicato, null);
            this.radarCommandList.SetCommand(this.labelSindicato, null);
            this.labelSindicato.Location = new System.Drawing.Point(8, 311);
            this.labelSindicato.Name = "labelSindicato";
            this.labelSindicato.Size = new System.Drawing.Size(54, 13);
            this.labelSindicato.TabIndex = 44;
            this.labelSindicato.Text = "Sindicato:";

            // 
            // labelCentroCusto
            // 
            this.labelCentroCusto.AutoSize = true;
            this.formDataBinderInfoAdic.SetBindActions(this.labelCentroCusto, DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.labelCentroCusto, DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.labelCentroCusto, DataBindFormat.None);
            this.formDataBinderInfoAdic.SetBindFormat(this.labelCentroCusto, DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.labelCentroCusto, null);
            this.formDataBinderInfoAdic.SetBindProperty(this.labelCentroCusto, null);
            this.radarCommandList.SetCommand(this.labelCentroCusto, null);
            this.labelCentroCusto.Location = new System.Drawing.Point(8, 166);
            this.labelCentroCusto.Name = "labelCentroCusto";
            this.labelCentroCusto.Size = new System.Drawing.Size(86, 13);
            this.labelCentroCusto.TabIndex = 17;
            this.labelCentroCusto.Text = "Centro de Custo:";

            // 
            // labelCentroCustoFunc
            // 
            this.formDataBinder.SetBindActions(this.labelCentroCustoFunc, DataBindActions.Default);
            this.formDataBinderInfoAdic.SetBindActions(this.labelCentroCustoFunc, DataBindActions.Default);
            this.formDataBinderInfoAdic.SetBindFormat(this.labelCentroCustoFunc, DataBindFormat.None);
            this.formDataBinder.SetBindFormat(this.labelCentroCustoFunc, DataBindFormat.None);
            this.formDataBinderInfoAdic.SetBindProperty(this.labelCentroCustoFunc, null);
            this.formDataBinder.SetBindProperty(this.labelCentroCustoFunc, null);
            this.radarCommandList.SetCommand(this.labelCentroCustoFunc, null);
            this.labelCentroCustoFunc.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelCentroCustoFunc.Location = new System.Drawing.Point(237, 166);
            this.labelCentroCustoFunc.Name = "labelCentroCustoFunc";
            this.labelCentroCustoFunc.Size = new System.Drawing.Size(237, 13);
            this.labelCentroCustoFunc.TabIndex = 19;

            // 
            // centroCustoTextBox
            // 
            this.formDataBinderInfoAdic.SetBindActions(this.centroCustoTextBox, DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.centroCustoTextBox, DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.centroCustoTextBox, DataBindFormat.None);
            this.formDataBinderInfoAdic.SetBindFormat(this.centroCustoTextBox, DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.centroCustoTextBox, null);
            this.formDataBinderInfoAdic.SetBindProperty(this.centroCustoTextBox, null);
            this.radarCommandList.SetCommand(this.centroCustoTextBox, null);
            this.centroCustoTextBox.DescricaoLabel = this.labelCentroCustoFunc;
            this.centroCustoTextBox.GeneroMasculino = true;
            this.centroCustoTextBox.Location = new System.Drawing.Point(151, 159);
            this.centroCustoTextBox.Name = "centroCustoTextBox";
            this.centroCustoTextBox.Size = new System.Drawing.Size(64, 20);
            this.centroCustoTextBox.TabIndex = 18;

            // 
            // cargoTextBox
            // 
            this.formDataBinderInfoAdic.SetBindActions(this.cargoTextBox, DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.cargoTextBox, DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.cargoTextBox, DataBindFormat.None);
            this.formDataBinderInfoAdic.SetBindFormat(this.cargoTextBox, DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.cargoTextBox, null);
            this.formDataBinderInfoAdic.SetBindProperty(this.cargoTextBox, null);
            this.radarCommandList.SetCommand(this.cargoTextBox, null);
            this.cargoTextBox.DescricaoLabel = this.labelCargoFunc;
            this.cargoTextBox.GeneroMasculino = true;
            this.cargoTextBox.Location = new System.Drawing.Point(151, 111);
            this.cargoTextBox.Name = "cargoTextBox";
            this.cargoTextBox.Size = new System.Drawing.Size(64, 20);
            this.cargoTextBox.TabIndex = 12;
            this.cargoTextBox.RegistroChanged += new System.EventHandler(cargoTextBox_RegistroChanged);

            // 
            // labelCargoFunc
            // 
            this.formDataBinder.SetBindActions(this.labelCargoFunc, DataBindActions.Default);
            this.formDataBinderInfoAdic.SetBindActions(this.labelCargoFunc, DataBindActions.Default);
            this.formDataBinderInfoAdic.SetBindFormat(this.labelCargoFunc, DataBindFormat.None);
            this.formDataBinder.SetBindFormat(this.labelCargoFunc, DataBindFormat.None);
            this.formDataBinderInfoAdic.SetBindProperty(this.labelCargoFunc, null);
            this.formDataBinder.SetBindProperty(this.labelCargoFunc, null);
            this.radarCommandList.SetCommand(this.labelCargoFunc, null);
            this.labelCargoFunc.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelCargoFunc.Location = new System.Drawing.Point(237, 118);
            this.labelCargoFunc.Name = "labelCargoFunc";
            this.labelCargoFunc.Size = new System.Drawing.Size(226, 13);
            this.labelCargoFunc.TabIndex = 14;

            // 
            // escalaTextBox
            // 
            this.formDataBinderInfoAdic.SetBindActions(this.escalaTextBox, DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.escalaTextBox, DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.escalaTextBox, DataBindFormat.None);
            this.formDataBinderInfoAdic.SetBindFormat(this.escalaTextBox, DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.escalaTextBox, null);
            this.formDataBinderInfoAdic.SetBindProperty(this.escalaTextBox, null);
            this.radarCommandList.SetCommand(this.escalaTextBox, null);
            this.escalaTextBox.DescricaoLabel = this.labelEscalaFunc;
            this.escalaTextBox.GeneroMasculino = true;
            this.escalaTextBox.Location = new System.Drawing.Point(151, 183);
            this.escalaTextBox.Name = "escalaTextBox";
            this.escalaTextBox.Numerico = true;
            this.escalaTextBox.Size = new System.Drawing.Size(64, 20);
            this.escalaTextBox.TabIndex = 24;
            this.escalaTextBox.TipoTurmaComboBox = this.tipoTurmaComboBox;

            // 
            // labelEscalaFunc
            // 
            this.formDataBinder.SetBindActions(this.labelEscalaFunc, DataBindActions.Default);
            this.formDataBinderInfoAdic.SetBindActions(this.labelEscalaFunc, DataBindActions.Default);
            this.formDataBinderInfoAdic.SetBindFormat(this.labelEscalaFunc, DataBindFormat.None);
            this.formDataBinder.SetBindFormat(this.labelEscalaFunc, DataBindFormat.None);
            this.formDataBinderInfoAdic.SetBindProperty(this.labelEscalaFunc, null);
            this.formDataBinder.SetBindProperty(this.labelEscalaFunc, null);
            this.radarCommandList.SetCommand(this.labelEscalaFunc, null);
            this.labelEscalaFunc.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelEscalaFunc.Location = new System.Drawing.Point(237, 190);
            this.labelEscalaFunc.Name = "labelEscalaFunc";
            this.labelEscalaFunc.Size = new System.Drawing.Size(226, 13);
            this.labelEscalaFunc.TabIndex = 25;

            // 
            // tipoTurmaComboBox
            // 
            this.tipoTurmaComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoTurmaComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formDataBinderInfoAdic.SetBindActions(this.tipoTurmaComboBox, DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.tipoTurmaComboBox, DataBindActions.Default);
            this.formDataBinderInfoAdic.SetBindFormat(this.tipoTurmaComboBox, DataBindFormat.None);
            this.formDataBinder.SetBindFormat(this.tipoTurmaComboBox, DataBindFormat.None);
            this.formDataBinderInfoAdic.SetBindProperty(this.tipoTurmaComboBox, null);
            this.formDataBinder.SetBindProperty(this.tipoTurmaComboBox, "");
            this.radarCommandList.SetCommand(this.tipoTurmaComboBox, null);
            this.tipoTurmaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoTurmaComboBox.Filtro = new string[0];
            this.tipoTurmaComboBox.FormattingEnabled = true;
            this.tipoTurmaComboBox.Location = new System.Drawing.Point(600, 182);
            this.tipoTurmaComboBox.Name = "tipoTurmaComboBox";
            this.tipoTurmaComboBox.Size = new System.Drawing.Size(121, 21);
            this.tipoTurmaComboBox.TabIndex = 27;

            // 
            // departamentoTextBox
            // 
            this.formDataBinderInfoAdic.SetBindActions(this.departamentoTextBox, DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.departamentoTextBox, DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.departamentoTextBox, DataBindFormat.None);
            this.formDataBinderInfoAdic.SetBindFormat(this.departamentoTextBox, DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.departamentoTextBox, null);
            this.formDataBinderInfoAdic.SetBindProperty(this.departamentoTextBox, null);
            this.radarCommandList.SetCommand(this.departamentoTextBox, null);
            this.departamentoTextBox.DescricaoLabel = this.labelDepartamentoFunc;
            this.departamentoTextBox.GeneroMasculino = true;
            this.departamentoTextBox.Location = new System.Drawing.Point(151, 135);
            this.departamentoTextBox.Name = "departamentoTextBox";
            this.departamentoTextBox.Size = new System.Drawing.Size(64, 20);
            this.departamentoTextBox.TabIndex = 16;

            // 
            // labelDepartamentoFunc
            // 
            this.formDataBinder.SetBindActions(this.labelDepartamentoFunc, DataBindActions.Default);
            this.formDataBinderInfoAdic.SetBindActions(this.labelDepartamentoFunc, DataBindActions.Default);
            this.formDataBinderInfoAdic.SetBindFormat(this.labelDepartamentoFunc, DataBindFormat.None);
            this.formDataBinder.SetBindFormat(this.labelDepartamentoFunc, DataBindFormat.None);
            this.formDataBinderInfoAdic.SetBindProperty(this.labelDepartamentoFunc, null);
            this.formDataBinder.SetBindProperty(this.labelDepartamentoFunc, null);
            this.radarCommandList.SetCommand(this.labelDepartamentoFunc, null);
            this.labelDepartamentoFunc.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDepartamentoFunc.Location = new System.Drawing.Point(237, 142);
            this.labelDepartamentoFunc.Name = "labelDepartamentoFunc";
            this.labelDepartamentoFunc.Size = new System.Drawing.Size(482, 13);
            this.labelDepartamentoFunc.TabIndex = 19;

            // 
            // datademissaoTextBox
            // 
            this.formDataBinder.SetBindActions(this.datademissaoTextBox, DataBindActions.Default | DataBindActions.Validate);
            this.formDataBinderInfoAdic.SetBindActions(this.datademissaoTextBox, DataBindActions.Default);
            this.formDataBinderInfoAdic.SetBindFormat(this.datademissaoTextBox, DataBindFormat.None);
            this.formDataBinder.SetBindFormat(this.datademissaoTextBox, DataBindFormat.None);
            this.formDataBinderInfoAdic.SetBindProperty(this.datademissaoTextBox, null);
            this.formDataBinder.SetBindProperty(this.datademissaoTextBox, "DataDemissao");
            this.radarCommandList.SetCommand(this.datademissaoTextBox, null);
            this.datademissaoTextBox.Location = new System.Drawing.Point(600, 85);
            this.datademissaoTextBox.Name = "datademissaoTextBox";
            this.datademissaoTextBox.ReadOnly = true;
            this.datademissaoTextBox.Size = new System.Drawing.Size(88, 20);
            this.datademissaoTextBox.TabIndex = 10;
            this.datademissaoTextBox.TabStop = false;
            this.datademissaoTextBox.Text = "00/00/0000";
            this.datademissaoTextBox.Validated += new EventHandler(this.datademissaoTextBox_Validated);

            // 
            // dataAdmissaoTextBox
            // 
            this.formDataBinder.SetBindActions(this.dataAdmissaoTextBox, DataBindActions.Default | DataBindActions.Validate);
            this.formDataBinderInfoAdic.SetBindActions(this.dataAdmissaoTextBox, DataBindActions.Default);
            this.formDataBinderInfoAdic.SetBindFormat(this.dataAdmissaoTextBox, DataBindFormat.None);
            this.formDataBinder.SetBindFormat(this.dataAdmissaoTextBox, DataBindFormat.None);
            this.formDataBinderInfoAdic.SetBindProperty(this.dataAdmissaoTextBox, null);
            this.formDataBinder.SetBindProperty(this.dataAdmissaoTextBox, "DataAdmissao");
            this.radarCommandList.SetCommand(this.dataAdmissaoTextBox, this.dataAdmissaoCommand);
            this.dataAdmissaoTextBox.Location = new System.Drawing.Point(151, 8);
            this.dataAdmissaoTextBox.Name = "dataAdmissaoTextBox";
            this.dataAdmissaoTextBox.Size = new System.Drawing.Size(88, 20);
            this.dataAdmissaoTextBox.TabIndex = 1;
            this.dataAdmissaoTextBox.Text = "00/00/0000";
            this.dataAdmissaoTextBox.DataChanged += new System.EventHandler(this.dataAdmissaoTextBox_DataChanged);
            this.dataAdmissaoTextBox.Validated += new EventHandler(this.dataAdmissaoTextBox_Validated);

            // 
            // labelDemissao
            // 
            this.labelDemissao.AutoSize = true;
            this.formDataBinderInfoAdic.SetBindActions(this.labelDemissao, DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.labelDemissao, DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.labelDemissao, DataBindFormat.None);
            this.formDataBinderInfoAdic.SetBindFormat(this.labelDemissao, DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.labelDemissao, null);
            this.formDataBinderInfoAdic.SetBindProperty(this.labelDemissao, null);
            this.radarCommandList.SetCommand(this.labelDemissao, null);
            this.labelDemissao.Location = new System.Drawing.Point(471, 92);
            this.labelDemissao.Name = "labelDemissao";
            this.labelDemissao.Size = new System.Drawing.Size(56, 13);
            this.labelDemissao.TabIndex = 9;
            this.labelDemissao.Text = "Demissão:";

            // 
            // labelEscala
            // 
            this.labelEscala.AutoSize = true;
            this.formDataBinderInfoAdic.SetBindActions(this.labelEscala, DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.labelEscala, DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.labelEscala, DataBindFormat.None);
            this.formDataBinderInfoAdic.SetBindFormat(this.labelEscala, DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.labelEscala, null);
            this.formDataBinderInfoAdic.SetBindProperty(this.labelEscala, null);
            this.radarCommandList.SetCommand(this.labelEscala, null);
            this.labelEscala.Location = new System.Drawing.Point(8, 190);
            this.labelEscala.Name = "labelEscala";
            this.labelEscala.Size = new System.Drawing.Size(42, 13);
            this.labelEscala.TabIndex = 23;
            this.labelEscala.Text = "Escala:";

            // 
            // labelDepartamento
            // 
            this.labelDepartamento.AutoSize = true;
            this.formDataBinderInfoAdic.SetBindActions(this.labelDepartamento, DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.labelDepartamento, DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.labelDepartamento, DataBindFormat.None);
            this.formDataBinderInfoAdic.SetBindFormat(this.labelDepartamento, DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.labelDepartamento, null);
            this.formDataBinderInfoAdic.SetBindProperty(this.labelDepartamento, null);
            this.radarCommandList.SetCommand(this.labelDepartamento, null);
            this.labelDepartamento.Location = new System.Drawing.Point(8, 142);
            this.labelDepartamento.Name = "labelDepartamento";
            this.labelDepartamento.Size = new System.Drawing.Size(77, 13);
            this.labelDepartamento.TabIndex = 15;
            this.labelDepartamento.Text = "Departamento:";

            // 
            // labelCargo
            // 
            this.labelCargo.AutoSize = true;
            this.formDataBinderInfoAdic.SetBindActions(this.labelCargo, DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.labelCargo, DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.labelCargo, DataBindFormat.None);
            this.formDataBinderInfoAdic.SetBindFormat(this.labelCargo, DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.labelCargo, null);
            this.formDataBinderInfoAdic.SetBindProperty(this.labelCargo, null);
            this.radarCommandList.SetCommand(this.labelCargo, null);
            this.labelCargo.Location = new System.Drawing.Point(8, 118);
        }
    }
}
