/*
 * Builds part of the main form's layout: the observations tab (a grid plus an edit panel), the web
 * password fields, the code header controls, the menus, and the list of validators run by
 * formValidatorFuncionario.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using WK;
using WK.Radar;
using WK.Radar.Objetos;
using WK.Radar.eSocial;
using WK.Radar.Windows;

using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

using WKLConxNet;

using WK.Windows;
using Syncfusion.Windows.Forms.Grid;





namespace DFFunc
{
	public partial class MainForm : RadarMainForm, IVerificardorInconsistenciaseSocialForm, IGDIntegracaoNet, IBaseIntegracaoNet, IIntegracaoOcorrenciasNet
	{
        /// <summary>
        /// Most controls here are registered with both data binders for save and validate, with no
        /// bound property. The password validator compares senhaTextBox with
        /// confirmacaoSenhaTextBox.
        /// </summary>
        private void InitializeComponentPart7()
        {
            this.radarCommandList.SetCommand(this.observacoesGroupBox, null);
            this.observacoesGroupBox.Controls.Add(this.observacoesGrid);
            this.observacoesGroupBox.Controls.Add(this.observacoesPanel);
            this.observacoesGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.observacoesGroupBox.Location = new System.Drawing.Point(3, 3);
            this.observacoesGroupBox.Name = "observacoesGroupBox";
            this.observacoesGroupBox.Size = new System.Drawing.Size(838, 476);
            this.observacoesGroupBox.TabIndex = 0;
            this.observacoesGroupBox.TabStop = false;
            this.observacoesGroupBox.Text = "Observações";
            //
            // observacoesGrid
            //
            this.formDataBinder.SetBindActions(this.observacoesGrid, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.SaveData | WK.Windows.Forms.DataBindActions.ValidateData))));
            this.formDataBinderInfoAdic.SetBindActions(this.observacoesGrid, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.SaveData | WK.Windows.Forms.DataBindActions.ValidateData))));
            this.formDataBinder.SetBindFormat(this.observacoesGrid, ((WK.Windows.Forms.DataBindFormat)(WK.Windows.Forms.DataBindFormat.None)));
            this.formDataBinderInfoAdic.SetBindFormat(this.observacoesGrid, ((WK.Windows.Forms.DataBindFormat)(WK.Windows.Forms.DataBindFormat.None)));
            this.formDataBinderInfoAdic.SetBindProperty(this.observacoesGrid, null);
            this.formDataBinder.SetBindProperty(this.observacoesGrid, null);
            this.observacoesGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.observacaoGridColumn,
            this.eSocialObservacaoGridColumn});
            this.radarCommandList.SetCommand(this.observacoesGrid, null);
            this.observacoesGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.observacoesGrid.Location = new System.Drawing.Point(3, 16);
            this.observacoesGrid.Name = "observacoesGrid";
            this.observacoesGrid.Size = new System.Drawing.Size(832, 210);
            this.observacoesGrid.TabIndex = 0;
            // 
            // observacaoGridColumn
            // 
            this.observacaoGridColumn.DefaultWidth = 600;
            this.observacaoGridColumn.MappingName = "Observacao";
            this.observacaoGridColumn.Text = "Observação";
            // 
            // eSocialObservacaoGridColumn
            // 
            this.eSocialObservacaoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.eSocialObservacaoGridColumn.MappingName = "eSocial";
            this.eSocialObservacaoGridColumn.Text = "eSocial";
            //
            // observacoesPanel
            //
            this.observacoesPanel.Controls.Add(this.alterarObservacaoButton);
            this.observacoesPanel.Controls.Add(this.adicionarObservacaoButton);
            this.observacoesPanel.Controls.Add(this.removerObservacaoButton);
            this.observacoesPanel.Controls.Add(this.eSocialObservacaoCheckBox);
            this.observacoesPanel.Controls.Add(this.observacaoTextBox);
            this.observacoesPanel.Controls.Add(this.label20);

            this.observacoesPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.observacoesPanel.Location = new System.Drawing.Point(3, 16);
            this.observacoesPanel.Name = "observacoesPanel";
            this.observacoesPanel.Size = new System.Drawing.Size(832, 457);
            this.observacoesPanel.TabIndex = 1;
            //
            // alterarObservacaoButton
            //
            this.alterarObservacaoButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.formDataBinder.SetBindActions(this.alterarObservacaoButton, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.SaveData | WK.Windows.Forms.DataBindActions.ValidateData))));
            this.formDataBinderInfoAdic.SetBindActions(this.alterarObservacaoButton, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.SaveData | WK.Windows.Forms.DataBindActions.ValidateData))));
            this.formDataBinderInfoAdic.SetBindFormat(this.alterarObservacaoButton, ((WK.Windows.Forms.DataBindFormat)(WK.Windows.Forms.DataBindFormat.None)));
            this.formDataBinder.SetBindFormat(this.alterarObservacaoButton, ((WK.Windows.Forms.DataBindFormat)(WK.Windows.Forms.DataBindFormat.None)));
            this.formDataBinderInfoAdic.SetBindProperty(this.alterarObservacaoButton, null);
            this.formDataBinder.SetBindProperty(this.alterarObservacaoButton, null);
            this.radarCommandList.SetCommand(this.alterarObservacaoButton, null);
            this.alterarObservacaoButton.Enabled = false;
            this.alterarObservacaoButton.Location = new System.Drawing.Point(667, 427);
            this.alterarObservacaoButton.Name = "alterarObservacaoButton";
            this.alterarObservacaoButton.Size = new System.Drawing.Size(75, 23);
            this.alterarObservacaoButton.TabIndex = 4;
            this.alterarObservacaoButton.Text = "A&lterar";
            this.alterarObservacaoButton.UseVisualStyleBackColor = true;
            //
            // adicionarObservacaoButton
            //
            this.adicionarObservacaoButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.formDataBinder.SetBindActions(this.adicionarObservacaoButton, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.SaveData | WK.Windows.Forms.DataBindActions.ValidateData))));
            this.formDataBinderInfoAdic.SetBindActions(this.adicionarObservacaoButton, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.SaveData | WK.Windows.Forms.DataBindActions.ValidateData))));
            this.formDataBinderInfoAdic.SetBindFormat(this.adicionarObservacaoButton, ((WK.Windows.Forms.DataBindFormat)(WK.Windows.Forms.DataBindFormat.None)));
            this.formDataBinder.SetBindFormat(this.adicionarObservacaoButton, ((WK.Windows.Forms.DataBindFormat)(WK.Windows.Forms.DataBindFormat.None)));
            this.formDataBinderInfoAdic.SetBindProperty(this.adicionarObservacaoButton, null);
            this.formDataBinder.SetBindProperty(this.adicionarObservacaoButton, null);
            this.radarCommandList.SetCommand(this.adicionarObservacaoButton, null);
            this.adicionarObservacaoButton.Location = new System.Drawing.Point(586, 427);
            this.adicionarObservacaoButton.Name = "adicionarObservacaoButton";
            this.adicionarObservacaoButton.Size = new System.Drawing.Size(75, 23);
            this.adicionarObservacaoButton.TabIndex = 3;
            this.adicionarObservacaoButton.Text = "Adicionar";
            this.adicionarObservacaoButton.UseVisualStyleBackColor = true;
            //
            // removerObservacaoButton
            //
            this.removerObservacaoButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.formDataBinder.SetBindActions(this.removerObservacaoButton, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.SaveData | WK.Windows.Forms.DataBindActions.ValidateData))));
            this.formDataBinderInfoAdic.SetBindActions(this.removerObservacaoButton, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.SaveData | WK.Windows.Forms.DataBindActions.ValidateData))));
            this.formDataBinderInfoAdic.SetBindFormat(this.removerObservacaoButton, ((WK.Windows.Forms.DataBindFormat)(WK.Windows.Forms.DataBindFormat.None)));
            this.formDataBinder.SetBindFormat(this.removerObservacaoButton, ((WK.Windows.Forms.DataBindFormat)(WK.Windows.Forms.DataBindFormat.None)));
            this.formDataBinderInfoAdic.SetBindProperty(this.removerObservacaoButton, null);
            this.formDataBinder.SetBindProperty(this.removerObservacaoButton, null);
            this.radarCommandList.SetCommand(this.removerObservacaoButton, null);
            this.removerObservacaoButton.Enabled = false;
            this.removerObservacaoButton.Location = new System.Drawing.Point(748, 427);
            this.removerObservacaoButton.Name = "removerObservacaoButton";
            this.removerObservacaoButton.Size = new System.Drawing.Size(75, 23);
            this.removerObservacaoButton.TabIndex = 5;
            this.removerObservacaoButton.Text = "&Remover";
            this.removerObservacaoButton.UseVisualStyleBackColor = true;
            //
            // eSocialObservacaoCheckBox
            //
            this.eSocialObservacaoCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.eSocialObservacaoCheckBox.AutoSize = true;
            this.formDataBinderInfoAdic.SetBindActions(this.eSocialObservacaoCheckBox, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.SaveData | WK.Windows.Forms.DataBindActions.ValidateData))));
            this.formDataBinder.SetBindActions(this.eSocialObservacaoCheckBox, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.SaveData | WK.Windows.Forms.DataBindActions.ValidateData))));
            this.formDataBinder.SetBindFormat(this.eSocialObservacaoCheckBox, ((WK.Windows.Forms.DataBindFormat)(WK.Windows.Forms.DataBindFormat.None)));
            this.formDataBinderInfoAdic.SetBindFormat(this.eSocialObservacaoCheckBox, ((WK.Windows.Forms.DataBindFormat)(WK.Windows.Forms.DataBindFormat.None)));
            this.formDataBinder.SetBindProperty(this.eSocialObservacaoCheckBox, null);
            this.formDataBinderInfoAdic.SetBindProperty(this.eSocialObservacaoCheckBox, null);
            this.radarCommandList.SetCommand(this.eSocialObservacaoCheckBox, null);
            this.eSocialObservacaoCheckBox.Location = new System.Drawing.Point(81, 395);
            this.eSocialObservacaoCheckBox.Name = "eSocialObservacaoCheckBox";
            this.eSocialObservacaoCheckBox.Size = new System.Drawing.Size(61, 17);
            this.eSocialObservacaoCheckBox.TabIndex = 2;
            this.eSocialObservacaoCheckBox.Text = "eSocial";
            this.eSocialObservacaoCheckBox.UseVisualStyleBackColor = true;
            //
            // observacaoTextBox
            //
            this.observacaoTextBox.AcceptsReturn = true;
            this.observacaoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.observacaoTextBox, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.SaveData | WK.Windows.Forms.DataBindActions.ValidateData))));
            this.formDataBinderInfoAdic.SetBindActions(this.observacaoTextBox, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.SaveData | WK.Windows.Forms.DataBindActions.ValidateData))));
            this.formDataBinderInfoAdic.SetBindFormat(this.observacaoTextBox, ((WK.Windows.Forms.DataBindFormat)(WK.Windows.Forms.DataBindFormat.None)));
            this.formDataBinder.SetBindFormat(this.observacaoTextBox, ((WK.Windows.Forms.DataBindFormat)(WK.Windows.Forms.DataBindFormat.None)));
            this.formDataBinderInfoAdic.SetBindProperty(this.observacaoTextBox, null);
            this.formDataBinder.SetBindProperty(this.observacaoTextBox, null);
            this.radarCommandList.SetCommand(this.observacaoTextBox, null);
            this.observacaoTextBox.Location = new System.Drawing.Point(81, 216);
            this.observacaoTextBox.Multiline = true;
            this.observacaoTextBox.Name = "observacaoTextBox";
            this.observacaoTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.observacaoTextBox.Size = new System.Drawing.Size(745, 173);
            this.observacaoTextBox.TabIndex = 1;
            //
            // label20
            //
            this.label20.AutoSize = true;
            this.formDataBinderInfoAdic.SetBindActions(this.label20, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.SaveData | WK.Windows.Forms.DataBindActions.ValidateData))));
            this.formDataBinder.SetBindActions(this.label20, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.SaveData | WK.Windows.Forms.DataBindActions.ValidateData))));
            this.formDataBinder.SetBindFormat(this.label20, ((WK.Windows.Forms.DataBindFormat)(WK.Windows.Forms.DataBindFormat.None)));
            this.formDataBinderInfoAdic.SetBindFormat(this.label20, ((WK.Windows.Forms.DataBindFormat)(WK.Windows.Forms.DataBindFormat.None)));
            this.formDataBinder.SetBindProperty(this.label20, null);
            this.formDataBinderInfoAdic.SetBindProperty(this.label20, null);
            this.radarCommandList.SetCommand(this.label20, null);
            this.label20.Location = new System.Drawing.Point(3, 219);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(68, 13);
            this.label20.TabIndex = 0;
            this.label20.Text = "Observação:";
            //
            // webTabPage
            //
            this.webTabPage.Controls.Add(this.confirmacaoSenhaTextBox);
            this.webTabPage.Controls.Add(this.senhaTextBox);
            this.webTabPage.Controls.Add(this.label65);
            this.webTabPage.Controls.Add(this.label64);
            this.webTabPage.Location = new System.Drawing.Point(4, 22);
            this.webTabPage.Name = "webTabPage";
            this.webTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.webTabPage.Size = new System.Drawing.Size(844, 482);
            this.webTabPage.TabIndex = 14;
            this.webTabPage.Text = "Web";
            this.webTabPage.UseVisualStyleBackColor = true;
            //
            // confirmacaoSenhaTextBox
            //
            this.formDataBinderInfoAdic.SetBindActions(this.confirmacaoSenhaTextBox, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.SaveData | WK.Windows.Forms.DataBindActions.ValidateData))));
            this.formDataBinder.SetBindActions(this.confirmacaoSenhaTextBox, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.SaveData | WK.Windows.Forms.DataBindActions.ValidateData))));
            this.formDataBinder.SetBindFormat(this.confirmacaoSenhaTextBox, ((WK.Windows.Forms.DataBindFormat)(WK.Windows.Forms.DataBindFormat.None)));
            this.formDataBinderInfoAdic.SetBindFormat(this.confirmacaoSenhaTextBox, ((WK.Windows.Forms.DataBindFormat)(WK.Windows.Forms.DataBindFormat.None)));
            this.formDataBinder.SetBindProperty(this.confirmacaoSenhaTextBox, null);
            this.formDataBinderInfoAdic.SetBindProperty(this.confirmacaoSenhaTextBox, null);
            this.radarCommandList.SetCommand(this.confirmacaoSenhaTextBox, null);
            this.confirmacaoSenhaTextBox.Location = new System.Drawing.Point(97, 32);
            this.confirmacaoSenhaTextBox.Name = "confirmacaoSenhaTextBox";
            this.confirmacaoSenhaTextBox.Size = new System.Drawing.Size(100, 20);
            this.confirmacaoSenhaTextBox.TabIndex = 3;
            this.confirmacaoSenhaTextBox.UseSystemPasswordChar = true;
            //
            // senhaTextBox
            //
            this.formDataBinderInfoAdic.SetBindActions(this.senhaTextBox, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.SaveData | WK.Windows.Forms.DataBindActions.ValidateData))));
            this.formDataBinder.SetBindActions(this.senhaTextBox, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.SaveData | WK.Windows.Forms.DataBindActions.ValidateData))));
            this.formDataBinder.SetBindFormat(this.senhaTextBox, ((WK.Windows.Forms.DataBindFormat)(WK.Windows.Forms.DataBindFormat.None)));
            this.formDataBinderInfoAdic.SetBindFormat(this.senhaTextBox, ((WK.Windows.Forms.DataBindFormat)(WK.Windows.Forms.DataBindFormat.None)));
            this.formDataBinder.SetBindProperty(this.senhaTextBox, null);
            this.formDataBinderInfoAdic.SetBindProperty(this.senhaTextBox, null);
            this.radarCommandList.SetCommand(this.senhaTextBox, null);
            this.senhaTextBox.Location = new System.Drawing.Point(97, 6);
            this.senhaTextBox.Name = "senhaTextBox";
            this.senhaTextBox.Size = new System.Drawing.Size(100, 20);
            this.senhaTextBox.TabIndex = 1;
            this.senhaTextBox.UseSystemPasswordChar = true;
            //
            // label65
            //
            this.label65.AutoSize = true;
            this.formDataBinderInfoAdic.SetBindActions(this.label65, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.SaveData | WK.Windows.Forms.DataBindActions.ValidateData))));
            this.formDataBinder.SetBindActions(this.label65, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.SaveData | WK.Windows.Forms.DataBindActions.ValidateData))));
            this.formDataBinder.SetBindFormat(this.label65, ((WK.Windows.Forms.DataBindFormat)(WK.Windows.Forms.DataBindFormat.None)));
            this.formDataBinderInfoAdic.SetBindFormat(this.label65, ((WK.Windows.Forms.DataBindFormat)(WK.Windows.Forms.DataBindFormat.None)));
            this.formDataBinder.SetBindProperty(this.label65, null);
            this.formDataBinderInfoAdic.SetBindProperty(this.label65, null);
            this.radarCommandList.SetCommand(this.label65, null);
            this.label65.Location = new System.Drawing.Point(6, 35);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(69, 13);
            this.label65.TabIndex = 2;
            this.label65.Text = "Confirmação:";
            //
            // label64
            //
            this.label64.AutoSize = true;
            this.formDataBinderInfoAdic.SetBindActions(this.label64, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.SaveData | WK.Windows.Forms.DataBindActions.ValidateData))));
            this.formDataBinder.SetBindActions(this.label64, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.SaveData | WK.Windows.Forms.DataBindActions.ValidateData))));
            this.formDataBinder.SetBindFormat(this.label64, ((WK.Windows.Forms.DataBindFormat)(WK.Windows.Forms.DataBindFormat.None)));
            this.formDataBinderInfoAdic.SetBindFormat(this.label64, ((WK.Windows.Forms.DataBindFormat)(WK.Windows.Forms.DataBindFormat.None)));
            this.formDataBinder.SetBindProperty(this.label64, null);
            this.formDataBinderInfoAdic.SetBindProperty(this.label64, null);
            this.radarCommandList.SetCommand(this.label64, null);
            this.label64.Location = new System.Drawing.Point(6, 9);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(41, 13);
            this.label64.TabIndex = 0;
            this.label64.Text = "Senha:";
            //
            // historicoTextBox
            //
            this.formDataBinder.SetBindActions(this.historicoTextBox, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.SaveData | WK.Windows.Forms.DataBindActions.ValidateData))));
            this.formDataBinderInfoAdic.SetBindActions(this.historicoTextBox, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.SaveData | WK.Windows.Forms.DataBindActions.ValidateData))));
            this.formDataBinderInfoAdic.SetBindFormat(this.historicoTextBox, ((WK.Windows.Forms.DataBindFormat)(WK.Windows.Forms.DataBindFormat.None)));
            this.formDataBinder.SetBindFormat(this.historicoTextBox, ((WK.Windows.Forms.DataBindFormat)(WK.Windows.Forms.DataBindFormat.None)));
            this.formDataBinderInfoAdic.SetBindProperty(this.historicoTextBox, null);
            this.formDataBinder.SetBindProperty(this.historicoTextBox, null);
            this.radarCommandList.SetCommand(this.historicoTextBox, null);
            this.historicoTextBox.Location = new System.Drawing.Point(602, 23);
            this.historicoTextBox.Name = "historicoTextBox";
            this.historicoTextBox.ReadOnly = true;
            this.historicoTextBox.Size = new System.Drawing.Size(83, 20);
            this.historicoTextBox.TabIndex = 3;
            this.historicoTextBox.Text = "00/00/0000";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.formDataBinderInfoAdic.SetBindActions(this.label26, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.SaveData | WK.Windows.Forms.DataBindActions.ValidateData))));
            this.formDataBinder.SetBindActions(this.label26, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.SaveData | WK.Windows.Forms.DataBindActions.ValidateData))));
            this.formDataBinder.SetBindFormat(this.label26, ((WK.Windows.Forms.DataBindFormat)(WK.Windows.Forms.DataBindFormat.None)));
            this.formDataBinderInfoAdic.SetBindFormat(this.label26, ((WK.Windows.Forms.DataBindFormat)(WK.Windows.Forms.DataBindFormat.None)));
            this.formDataBinder.SetBindProperty(this.label26, null);
            this.formDataBinderInfoAdic.SetBindProperty(this.label26, null);
            this.radarCommandList.SetCommand(this.label26, null);
            this.label26.Location = new System.Drawing.Point(557, 30);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(37, 13);
            this.label26.TabIndex = 5;
            this.label26.Text = "Início:";
            // 
            // novoCodigoTextBox
            // 
            this.formDataBinder.SetBindActions(this.novoCodigoTextBox, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.SaveData | WK.Windows.Forms.DataBindActions.ValidateData))));
            this.formDataBinderInfoAdic.SetBindActions(this.novoCodigoTextBox, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.SaveData | WK.Windows.Forms.DataBindActions.ValidateData))));
            this.formDataBinderInfoAdic.SetBindFormat(this.novoCodigoTextBox, ((WK.Windows.Forms.DataBindFormat)(WK.Windows.Forms.DataBindFormat.None)));
            this.formDataBinder.SetBindFormat(this.novoCodigoTextBox, ((WK.Windows.Forms.DataBindFormat)(WK.Windows.Forms.DataBindFormat.None)));
            this.formDataBinderInfoAdic.SetBindProperty(this.novoCodigoTextBox, null);
            this.formDataBinder.SetBindProperty(this.novoCodigoTextBox, null);
            this.radarCommandList.SetCommand(this.novoCodigoTextBox, null);
            this.novoCodigoTextBox.Location = new System.Drawing.Point(431, 23);
            this.novoCodigoTextBox.MaxLength = 9;
            this.novoCodigoTextBox.Name = "novoCodigoTextBox";
            this.novoCodigoTextBox.Numerico = true;
            this.novoCodigoTextBox.Size = new System.Drawing.Size(88, 20);
            this.novoCodigoTextBox.TabIndex = 2;
            this.novoCodigoTextBox.Text = "0";
            // 
            // labelNovoCodigo
            // 
            this.labelNovoCodigo.AutoSize = true;
            this.formDataBinderInfoAdic.SetBindActions(this.labelNovoCodigo, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.SaveData | WK.Windows.Forms.DataBindActions.ValidateData))));
            this.formDataBinder.SetBindActions(this.labelNovoCodigo, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.SaveData | WK.Windows.Forms.DataBindActions.ValidateData))));
            this.formDataBinder.SetBindFormat(this.labelNovoCodigo, ((WK.Windows.Forms.DataBindFormat)(WK.Windows.Forms.DataBindFormat.None)));
            this.formDataBinderInfoAdic.SetBindFormat(this.labelNovoCodigo, ((WK.Windows.Forms.DataBindFormat)(WK.Windows.Forms.DataBindFormat.None)));
            this.formDataBinder.SetBindProperty(this.labelNovoCodigo, null);
            this.formDataBinderInfoAdic.SetBindProperty(this.labelNovoCodigo, null);
            this.radarCommandList.SetCommand(this.labelNovoCodigo, null);
            this.labelNovoCodigo.Location = new System.Drawing.Point(321, 30);
            this.labelNovoCodigo.Name = "labelNovoCodigo";
            this.labelNovoCodigo.Size = new System.Drawing.Size(72, 13);
            this.labelNovoCodigo.TabIndex = 3;
            this.labelNovoCodigo.Text = "Novo Código:";
            // 
            // codigoTextBox
            //
            this.formDataBinder.SetBindActions(this.codigoTextBox, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.SaveData | WK.Windows.Forms.DataBindActions.ValidateData))));
            this.formDataBinderInfoAdic.SetBindActions(this.codigoTextBox, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.SaveData | WK.Windows.Forms.DataBindActions.ValidateData))));
            this.formDataBinder.SetBindFormat(this.codigoTextBox, ((WK.Windows.Forms.DataBindFormat)(WK.Windows.Forms.DataBindFormat.None)));
            this.formDataBinderInfoAdic.SetBindFormat(this.codigoTextBox, ((WK.Windows.Forms.DataBindFormat)(WK.Windows.Forms.DataBindFormat.None)));
            this.formDataBinderInfoAdic.SetBindProperty(this.codigoTextBox, null);
            this.formDataBinder.SetBindProperty(this.codigoTextBox, null);
            this.radarCommandList.SetCommand(this.codigoTextBox, null);
            this.codigoTextBox.ExibirDemitidos = true;
            this.codigoTextBox.FilialTextBox = null;
            this.codigoTextBox.GeneroMasculino = true;
            this.codigoTextBox.Location = new System.Drawing.Point(120, 23);
            this.codigoTextBox.MaxLength = 9;
            this.codigoTextBox.Name = "codigoTextBox";
            this.codigoTextBox.Numerico = true;
            this.codigoTextBox.PermiteInclusao = false;
            this.codigoTextBox.Size = new System.Drawing.Size(88, 20);
            this.codigoTextBox.TabIndex = 0;
            this.codigoTextBox.Text = "1";
            this.codigoTextBox.ValidarTexto = false;
            this.codigoTextBox.RegistroChanged += new System.EventHandler(this.codigoTextBox_RegistroChanged);
            // 
            // labelCodigo
            // 
            this.labelCodigo.AutoSize = true;
            this.formDataBinderInfoAdic.SetBindActions(this.labelCodigo, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.SaveData | WK.Windows.Forms.DataBindActions.ValidateData))));
            this.formDataBinder.SetBindActions(this.labelCodigo, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.SaveData | WK.Windows.Forms.DataBindActions.ValidateData))));
            this.formDataBinder.SetBindFormat(this.labelCodigo, ((WK.Windows.Forms.DataBindFormat)(WK.Windows.Forms.DataBindFormat.None)));
            this.formDataBinderInfoAdic.SetBindFormat(this.labelCodigo, ((WK.Windows.Forms.DataBindFormat)(WK.Windows.Forms.DataBindFormat.None)));
            this.formDataBinder.SetBindProperty(this.labelCodigo, null);
            this.formDataBinderInfoAdic.SetBindProperty(this.labelCodigo, null);
            this.radarCommandList.SetCommand(this.labelCodigo, null);
            this.labelCodigo.Location = new System.Drawing.Point(11, 30);
            this.labelCodigo.Name = "labelCodigo";
            this.labelCodigo.Size = new System.Drawing.Size(43, 13);
            this.labelCodigo.TabIndex = 0;
            this.labelCodigo.Text = "Código:";
            // 
            // admissaoPreliminarButton
            // 
            this.formDataBinder.SetBindActions(this.admissaoPreliminarButton, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.SaveData | WK.Windows.Forms.DataBindActions.ValidateData))));
            this.formDataBinderInfoAdic.SetBindActions(this.admissaoPreliminarButton, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.SaveData | WK.Windows.Forms.DataBindActions.ValidateData))));
            this.formDataBinderInfoAdic.SetBindFormat(this.admissaoPreliminarButton, ((WK.Windows.Forms.DataBindFormat)(WK.Windows.Forms.DataBindFormat.None)));
            this.formDataBinder.SetBindFormat(this.admissaoPreliminarButton, ((WK.Windows.Forms.DataBindFormat)(WK.Windows.Forms.DataBindFormat.None)));
            this.formDataBinderInfoAdic.SetBindProperty(this.admissaoPreliminarButton, null);
            this.formDataBinder.SetBindProperty(this.admissaoPreliminarButton, null);
            this.radarCommandList.SetCommand(this.admissaoPreliminarButton, null);
            this.admissaoPreliminarButton.Location = new System.Drawing.Point(214, 22);
            this.admissaoPreliminarButton.Name = "admissaoPreliminarButton";
            this.admissaoPreliminarButton.Size = new System.Drawing.Size(75, 22);
            this.admissaoPreliminarButton.TabIndex = 1;
            this.admissaoPreliminarButton.Text = "Preliminar";
            this.admissaoPreliminarButton.UseVisualStyleBackColor = true;
            this.admissaoPreliminarButton.Click += new System.EventHandler(this.admissaoPreliminarButton_Click);
            // 
            // admissaoPreliminarTextBox
            // 
            this.formDataBinderInfoAdic.SetBindActions(this.admissaoPreliminarTextBox, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.SaveData | WK.Windows.Forms.DataBindActions.ValidateData))));
            this.formDataBinder.SetBindActions(this.admissaoPreliminarTextBox, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.SaveData | WK.Windows.Forms.DataBindActions.ValidateData))));
            this.formDataBinderInfoAdic.SetBindFormat(this.admissaoPreliminarTextBox, ((WK.Windows.Forms.DataBindFormat)(WK.Windows.Forms.DataBindFormat.None)));
            this.formDataBinder.SetBindFormat(this.admissaoPreliminarTextBox, ((WK.Windows.Forms.DataBindFormat)(WK.Windows.Forms.DataBindFormat.None)));
            this.formDataBinderInfoAdic.SetBindProperty(this.admissaoPreliminarTextBox, null);
            this.formDataBinder.SetBindProperty(this.admissaoPreliminarTextBox, null);
            this.radarCommandList.SetCommand(this.admissaoPreliminarTextBox, null);
            this.admissaoPreliminarTextBox.FuncionarioEdicao = null;
            this.admissaoPreliminarTextBox.GeneroMasculino = true;
            this.admissaoPreliminarTextBox.Location = new System.Drawing.Point(217, 23);
            this.admissaoPreliminarTextBox.Name = "admissaoPreliminarTextBox";
            this.admissaoPreliminarTextBox.Size = new System.Drawing.Size(57, 20);
            this.admissaoPreliminarTextBox.TabIndex = 1;
            this.admissaoPreliminarTextBox.TabStop = false;
            this.admissaoPreliminarTextBox.Visible = false;
            // 
            // aplicarButton
            //
            this.aplicarButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)
                        | System.Windows.Forms.AnchorStyles.None)));
            this.formDataBinderInfoAdic.SetBindActions(this.aplicarButton, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.SaveData | WK.Windows.Forms.DataBindActions.ValidateData))));
            this.formDataBinder.SetBindActions(this.aplicarButton, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.SaveData | WK.Windows.Forms.DataBindActions.ValidateData))));
            this.formDataBinder.SetBindFormat(this.aplicarButton, ((WK.Windows.Forms.DataBindFormat)(WK.Windows.Forms.DataBindFormat.None)));
            this.formDataBinderInfoAdic.SetBindFormat(this.aplicarButton, ((WK.Windows.Forms.DataBindFormat)(WK.Windows.Forms.DataBindFormat.None)));
            this.formDataBinder.SetBindProperty(this.aplicarButton, null);
            this.formDataBinderInfoAdic.SetBindProperty(this.aplicarButton, null);
            this.aplicarButton.CausesValidation = false;
            this.radarCommandList.SetCommand(this.aplicarButton, null);
            this.aplicarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.aplicarButton.Location = new System.Drawing.Point(780, 585);
            this.aplicarButton.Name = "aplicarButton";
            this.aplicarButton.Size = new System.Drawing.Size(75, 23);
            this.aplicarButton.TabIndex = 8;
            this.aplicarButton.Text = "Aplicar";
            this.aplicarButton.Click += new System.EventHandler(this.aplicarButton_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.formDataBinderInfoAdic.SetBindActions(this.label22, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.SaveData | WK.Windows.Forms.DataBindActions.ValidateData))));
            this.formDataBinder.SetBindActions(this.label22, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.SaveData | WK.Windows.Forms.DataBindActions.ValidateData))));
            this.formDataBinder.SetBindFormat(this.label22, ((WK.Windows.Forms.DataBindFormat)(WK.Windows.Forms.DataBindFormat.None)));
            this.formDataBinderInfoAdic.SetBindFormat(this.label22, ((WK.Windows.Forms.DataBindFormat)(WK.Windows.Forms.DataBindFormat.None)));
            this.formDataBinder.SetBindProperty(this.label22, null);
            this.formDataBinderInfoAdic.SetBindProperty(this.label22, null);
            this.radarCommandList.SetCommand(this.label22, null);
            this.label22.Location = new System.Drawing.Point(11, 54);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(81, 13);
            this.label22.TabIndex = 6;
            this.label22.Text = "Código eSocial:";
            //
            // codigoeSocialTextBox
            //
            this.formDataBinder.SetBindActions(this.codigoeSocialTextBox, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.SaveData | WK.Windows.Forms.DataBindActions.ValidateData))));
            this.formDataBinderInfoAdic.SetBindActions(this.codigoeSocialTextBox, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.SaveData | WK.Windows.Forms.DataBindActions.ValidateData))));
            this.formDataBinderInfoAdic.SetBindFormat(this.codigoeSocialTextBox, ((WK.Windows.Forms.DataBindFormat)(WK.Windows.Forms.DataBindFormat.None)));
            this.formDataBinder.SetBindFormat(this.codigoeSocialTextBox, ((WK.Windows.Forms.DataBindFormat)(WK.Windows.Forms.DataBindFormat.None)));
            this.formDataBinderInfoAdic.SetBindProperty(this.codigoeSocialTextBox, null);
            this.formDataBinder.SetBindProperty(this.codigoeSocialTextBox, null);
            this.radarCommandList.SetCommand(this.codigoeSocialTextBox, null);
            this.codigoeSocialTextBox.Location = new System.Drawing.Point(120, 47);
            this.codigoeSocialTextBox.MaxLength = 30;
            this.codigoeSocialTextBox.Name = "codigoeSocialTextBox";
            this.codigoeSocialTextBox.Size = new System.Drawing.Size(169, 20);
            this.codigoeSocialTextBox.TabIndex = 4;
            //
            // cadastrosMenuItem
            //
            this.radarCommandList.SetCommand(this.cadastrosMenuItem, null);
            this.cadastrosMenuItem.Index = 3;
            this.cadastrosMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.cadastroEmpregadosMenuItem,
            this.cadastroAutonomosMenuItem,
            this.cadastroTerceirosMenuItem});
            this.cadastrosMenuItem.Text = "&Cadastros";
            //
            // cadastroEmpregadosMenuItem
            //
            this.radarCommandList.SetCommand(this.cadastroEmpregadosMenuItem, this.cadastroEmpregadosCommand);
            this.cadastroEmpregadosMenuItem.Index = 0;
            this.cadastroEmpregadosMenuItem.Text = "&Empregados";
            //
            // cadastroAutonomosMenuItem
            //
            this.radarCommandList.SetCommand(this.cadastroAutonomosMenuItem, this.cadastroAutonomoCommand);
            this.cadastroAutonomosMenuItem.Index = 1;
            this.cadastroAutonomosMenuItem.Text = "&Autônomos";
            //
            // cadastroTerceirosMenuItem
            //
            this.radarCommandList.SetCommand(this.cadastroTerceirosMenuItem, this.cadastroTerceiroCommand);
            this.cadastroTerceirosMenuItem.Index = 2;
            this.cadastroTerceirosMenuItem.Text = "&Outros Reclamantes";
            //
            // verdeAmareloCheckBox
            //
            this.verdeAmareloCheckBox.AutoSize = true;
            this.formDataBinderInfoAdic.SetBindActions(this.verdeAmareloCheckBox, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.SaveData | WK.Windows.Forms.DataBindActions.ValidateData))));
            this.formDataBinder.SetBindActions(this.verdeAmareloCheckBox, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.SaveData | WK.Windows.Forms.DataBindActions.ValidateData))));
            this.formDataBinder.SetBindFormat(this.verdeAmareloCheckBox, ((WK.Windows.Forms.DataBindFormat)(WK.Windows.Forms.DataBindFormat.None)));
            this.formDataBinderInfoAdic.SetBindFormat(this.verdeAmareloCheckBox, ((WK.Windows.Forms.DataBindFormat)(WK.Windows.Forms.DataBindFormat.None)));
            this.formDataBinder.SetBindProperty(this.verdeAmareloCheckBox, null);
            this.formDataBinderInfoAdic.SetBindProperty(this.verdeAmareloCheckBox, null);
            this.radarCommandList.SetCommand(this.verdeAmareloCheckBox, null);
            this.verdeAmareloCheckBox.Location = new System.Drawing.Point(325, 53);
            this.verdeAmareloCheckBox.Name = "verdeAmareloCheckBox";
            this.verdeAmareloCheckBox.Size = new System.Drawing.Size(147, 17);
            this.verdeAmareloCheckBox.TabIndex = 5;
            this.verdeAmareloCheckBox.Text = "Contrato Verde e Amarelo";
            this.verdeAmareloCheckBox.UseVisualStyleBackColor = true;
            this.verdeAmareloCheckBox.Visible = false;
            this.verdeAmareloCheckBox.CheckedChanged += new System.EventHandler(this.verdeAmareloCheckBox_CheckedChanged);
            //
            // separator3MenuItem
            //
            this.radarCommandList.SetCommand(this.separator3MenuItem, null);
            this.separator3MenuItem.Index = -1;
            this.separator3MenuItem.Text = "";
            //
            // dataPanel
            //
            this.dataPanel.AutoScroll = true;
            this.dataPanel.AutoScrollMinSize = new System.Drawing.Size(771, 580);
            this.dataPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataPanel.Controls.Add(this.verdeAmareloCheckBox);
            this.dataPanel.Controls.Add(this.admissaoPreliminarButton);
            this.dataPanel.Controls.Add(this.label22);
            this.dataPanel.Controls.Add(this.wkTabControl);
            this.dataPanel.Controls.Add(this.acaoLabel);
            this.dataPanel.Controls.Add(this.historicoTextBox);
            this.dataPanel.Controls.Add(this.label26);
            this.dataPanel.Controls.Add(this.cancelarButton);
            this.dataPanel.Controls.Add(this.okButton);
            this.dataPanel.Controls.Add(this.aplicarButton);
            this.dataPanel.Controls.Add(this.novoCodigoTextBox);
            this.dataPanel.Controls.Add(this.labelCodigo);
            this.dataPanel.Controls.Add(this.codigoTextBox);
            this.dataPanel.Controls.Add(this.labelNovoCodigo);
            this.dataPanel.Controls.Add(this.codigoeSocialTextBox);
            this.dataPanel.Controls.Add(this.admissaoPreliminarTextBox);
            this.dataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataPanel.Location = new System.Drawing.Point(169, 126);
            this.dataPanel.Name = "dataPanel";
            this.dataPanel.Size = new System.Drawing.Size(864, 613);
            this.dataPanel.TabIndex = 1;
            //
            // mainMenu
            //
            this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.arquivoMenuItem,
            this.editarMenuItem,
            this.exibirMenuItem,
            this.cadastrosMenuItem,
            this.ajudaMenuItem});
            //
            // formValidatorFuncionario
            //
            this.formValidatorFuncionario.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.codigoRequiredFieldValidator,
            this.digitoCodigoCustomValidator,
            this.digitoNovoCodigoCustomValidator,
            this.filialRequiredFieldValidator,
            this.numeroFichaExcedeNumericValidator,
            this.nomeRequiredFieldValidator,
            this.nascimentoDataMaiorCustomValidator,
            this.dataNascimentoRequiredFieldValidator,
            this.deficienteCustomValidator,
            this.dataAdmissaoRequiredFieldValidator,
            this.indicativoAdmissaoCompareValidator,
            this.tipoAdmissaoCompareValidator,
            this.cargoRequiredFieldValidator,
            this.deptoRequiredFieldValidator,
            this.escalaRequiredFieldValidator,
            this.escalaCustomValidator,
            this.tipoTurmaEscalaCompareValidator,
            this.regimeJornadaCustomValidator,
            this.tipoRegimePrevidenciarioCompareValidator,
            this.categoriaeSocialCustomValidator,
            this.ocorrenciaRequiredFieldValidator,
            this.sindicatoRequiredFieldValidator,
            this.dddTelefoneExcedeNumericValidator,
            this.dddTelefoneCelularExcedeNumericValidator,
            this.senhaWebValidator,
            this.tipoLogradouroCustomValidator,
            this.codigoCustomValidator,
            this.novoCodigoCustomValidator,
            this.admissaoCedenteCustomValidator,
            this.tipoOnusCessaoCustomValidator,
            this.emailCustomValidator,
            this.emailCorpCustomValidator,
            this.dataDemissaoCustomValidator});
            //
            // codigoRequiredFieldValidator
            //
            this.codigoRequiredFieldValidator.ControlToValidate = this.codigoTextBox;
            this.codigoRequiredFieldValidator.CustomMessage = false;
            this.codigoRequiredFieldValidator.Enabled = true;
            this.codigoRequiredFieldValidator.ErrorMessage = "Campo \"Código\" deve ser informado.";
            //
            // digitoCodigoCustomValidator
            //
            this.digitoCodigoCustomValidator.ControlToValidate = this.codigoTextBox;
            this.digitoCodigoCustomValidator.CustomMessage = false;
            this.digitoCodigoCustomValidator.Enabled = true;
            this.digitoCodigoCustomValidator.ErrorMessage = "Dígito verificador do código não é válido.";
            this.digitoCodigoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.digitoCodigoValidator_CustomValidation);
            //
            // digitoNovoCodigoCustomValidator
            //
            this.digitoNovoCodigoCustomValidator.ControlToValidate = this.novoCodigoTextBox;
            this.digitoNovoCodigoCustomValidator.CustomMessage = false;
            this.digitoNovoCodigoCustomValidator.Enabled = true;
            this.digitoNovoCodigoCustomValidator.ErrorMessage = "Dígito verificador do novo código não é válido.";
            this.digitoNovoCodigoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.digitoNovoCodigoCustomValidator_CustomValidation);
            //
            // filialRequiredFieldValidator
            //
            this.filialRequiredFieldValidator.ControlToValidate = this.filialTextBox;
            this.filialRequiredFieldValidator.CustomMessage = false;
            this.filialRequiredFieldValidator.Enabled = true;
            this.filialRequiredFieldValidator.ErrorMessage = "Campo \"Filial\" deve ser informado.";
            //
            // numeroFichaExcedeNumericValidator
            //
            this.numeroFichaExcedeNumericValidator.ControlToValidate = this.numfichaTextBox;
            this.numeroFichaExcedeNumericValidator.CustomMessage = false;
            this.numeroFichaExcedeNumericValidator.Enabled = true;
            this.numeroFichaExcedeNumericValidator.ErrorMessage = "Campo \"Núm. Ficha\" possui um valor que excede o tamanho permitido.";
            this.numeroFichaExcedeNumericValidator.MaxValue = null;
            this.numeroFichaExcedeNumericValidator.MinValue = null;
            this.numeroFichaExcedeNumericValidator.NumericDataType = WK.Windows.Forms.Validators.NumericDataType.Integer;
            //
            // nomeRequiredFieldValidator
            //
            this.nomeRequiredFieldValidator.ControlToValidate = this.nomeTextBox;
            this.nomeRequiredFieldValidator.CustomMessage = false;
            this.nomeRequiredFieldValidator.Enabled = true;
            this.nomeRequiredFieldValidator.ErrorMessage = "Campo \"Nome\" deve ser informado.";
            //
            // nascimentoDataMaiorCustomValidator
            //
            this.nascimentoDataMaiorCustomValidator.ControlToValidate = this.nascimentoTextBox;
            this.nascimentoDataMaiorCustomValidator.CustomMessage = false;
            this.nascimentoDataMaiorCustomValidator.Enabled = true;
            this.nascimentoDataMaiorCustomValidator.ErrorMessage = "Campo \"Nascimento\" deve ser menor ou igual à data atual.";
            this.nascimentoDataMaiorCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.nascimentoDataMaiorValidation);
            //
            // dataNascimentoRequiredFieldValidator
            //
            this.dataNascimentoRequiredFieldValidator.ControlToValidate = this.nascimentoTextBox;
            this.dataNascimentoRequiredFieldValidator.CustomMessage = false;
            this.dataNascimentoRequiredFieldValidator.Enabled = true;
            this.dataNascimentoRequiredFieldValidator.ErrorMessage = "Campo \"Nascimento\" deve ser informado.";
            //
            // deficienteCustomValidator
            //
            this.deficienteCustomValidator.ControlToValidate = null;
            this.deficienteCustomValidator.CustomMessage = false;
            this.deficienteCustomValidator.Enabled = true;
            this.deficienteCustomValidator.ErrorMessage = null;
            this.deficienteCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.deficienteCustomValidator_CustomValidation);
            //
            // dataAdmissaoRequiredFieldValidator
            //
            this.dataAdmissaoRequiredFieldValidator.ControlToValidate = this.dataAdmissaoTextBox;
            this.dataAdmissaoRequiredFieldValidator.CustomMessage = false;
            this.dataAdmissaoRequiredFieldValidator.Enabled = true;
            this.dataAdmissaoRequiredFieldValidator.ErrorMessage = "Campo \"Admissão\" deve ser informado.";
            //
            // indicativoAdmissaoCompareValidator
            //
            this.indicativoAdmissaoCompareValidator.ControlToValidate = this.indicativoAdmissaoComboBox;
            this.indicativoAdmissaoCompareValidator.CustomMessage = false;
            this.indicativoAdmissaoCompareValidator.Enabled = true;
            this.indicativoAdmissaoCompareValidator.ErrorMessage = "Campo \"Indicativo Admissão\" deve ser informado";
            this.indicativoAdmissaoCompareValidator.ValorComparacao = "(Nenhum)";
            //
            // cargoRequiredFieldValidator
            //
            this.cargoRequiredFieldValidator.ControlToValidate = this.cargoTextBox;
            this.cargoRequiredFieldValidator.CustomMessage = false;
            this.cargoRequiredFieldValidator.Enabled = true;
            this.cargoRequiredFieldValidator.ErrorMessage = "Campo \"Cargo\" deve ser informado.";
            //
            // deptoRequiredFieldValidator
            //
            this.deptoRequiredFieldValidator.ControlToValidate = this.departamentoTextBox;
            this.deptoRequiredFieldValidator.CustomMessage = false;
            this.deptoRequiredFieldValidator.Enabled = true;
            this.deptoRequiredFieldValidator.ErrorMessage = "Campo \"Departamento\" deve ser informado.";
            //
            // escalaRequiredFieldValidator
            //
            this.escalaRequiredFieldValidator.ControlToValidate = this.escalaTextBox;
            this.escalaRequiredFieldValidator.CustomMessage = false;
            this.escalaRequiredFieldValidator.Enabled = true;
            this.escalaRequiredFieldValidator.ErrorMessage = "Campo \"Escala\" deve ser informado.";
            //
            // escalaCustomValidator
            //
            this.escalaCustomValidator.ControlToValidate = this.escalaTextBox;
            this.escalaCustomValidator.CustomMessage = false;
            this.escalaCustomValidator.Enabled = true;
            this.escalaCustomValidator.ErrorMessage = "Não é possível selecionar escala parcial com tipo de contrato \'Temporário\'.";
            this.escalaCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.escalaCustomValidator_CustomValidation);
            //
            // tipoTurmaEscalaCompareValidator
            //
            this.tipoTurmaEscalaCompareValidator.ControlToValidate = this.tipoTurmaComboBox;
            this.tipoTurmaEscalaCompareValidator.CustomMessage = false;
            this.tipoTurmaEscalaCompareValidator.Enabled = true;
            this.tipoTurmaEscalaCompareValidator.ErrorMessage = "Campo \"Turma\" deve ser informado.";
            this.tipoTurmaEscalaCompareValidator.ValorComparacao = "(Nenhum)";
            //
            // regimeJornadaCustomValidator
            //
            this.regimeJornadaCustomValidator.ControlToValidate = this.tipoRegimeJornadaComboBox;
            this.regimeJornadaCustomValidator.CustomMessage = false;
            this.regimeJornadaCustomValidator.Enabled = true;
            this.regimeJornadaCustomValidator.ErrorMessage = "Campo \"Regime Jornada\" deve ser informado.";
            this.regimeJornadaCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.regimeJornadaCustomValidator_CustomValidation);
            //
            // tipoRegimePrevidenciarioCompareValidator
            //
            this.tipoRegimePrevidenciarioCompareValidator.ControlToValidate = this.regimePrevidenciarioComboBox;
            this.tipoRegimePrevidenciarioCompareValidator.CustomMessage = false;
            this.tipoRegimePrevidenciarioCompareValidator.Enabled = true;
            this.tipoRegimePrevidenciarioCompareValidator.ErrorMessage = "Campo \"Regime Previdenciário\" deve ser informado";
            this.tipoRegimePrevidenciarioCompareValidator.ValorComparacao = "(Nenhum)";
            //
            // categoriaeSocialCustomValidator
            //
            this.categoriaeSocialCustomValidator.ControlToValidate = this.categoriaeSocialTextBox;
            this.categoriaeSocialCustomValidator.CustomMessage = false;
            this.categoriaeSocialCustomValidator.Enabled = true;
            this.categoriaeSocialCustomValidator.ErrorMessage = "Campo \"Categoria eSocial\" deve ser informado";
            this.categoriaeSocialCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.categoriaeSocialCustomValidator_CustomValidation);
            //
            // ocorrenciaRequiredFieldValidator
            //
            this.ocorrenciaRequiredFieldValidator.ControlToValidate = this.ocorrenciaTextBox;
            this.ocorrenciaRequiredFieldValidator.CustomMessage = false;
            this.ocorrenciaRequiredFieldValidator.Enabled = true;
            this.ocorrenciaRequiredFieldValidator.ErrorMessage = "Campo \"Ocorrência\" deve ser informado.";
            //
            // sindicatoRequiredFieldValidator
            //
            this.sindicatoRequiredFieldValidator.ControlToValidate = this.sindicatoTextBox;
            this.sindicatoRequiredFieldValidator.CustomMessage = false;
            this.sindicatoRequiredFieldValidator.Enabled = true;
            this.sindicatoRequiredFieldValidator.ErrorMessage = "Campo \"Sindicato\" deve ser informado.";
            //
            // dddTelefoneExcedeNumericValidator
            //
            this.dddTelefoneExcedeNumericValidator.ControlToValidate = this.dddtelefoneTextBox;
            this.dddTelefoneExcedeNumericValidator.CustomMessage = false;
            this.dddTelefoneExcedeNumericValidator.Enabled = true;
            this.dddTelefoneExcedeNumericValidator.ErrorMessage = "Número DDD do campo \"Telefone\" possui um valor que excede o tamanho permitido.";
            this.dddTelefoneExcedeNumericValidator.MaxValue = null;
            this.dddTelefoneExcedeNumericValidator.MinValue = null;
            this.dddTelefoneExcedeNumericValidator.NumericDataType = WK.Windows.Forms.Validators.NumericDataType.Short;
            //
            // dddTelefoneCelularExcedeNumericValidator
            //
            this.dddTelefoneCelularExcedeNumericValidator.ControlToValidate = this.dddcelularTextBox;
            this.dddTelefoneCelularExcedeNumericValidator.CustomMessage = false;
            this.dddTelefoneCelularExcedeNumericValidator.Enabled = true;
            this.dddTelefoneCelularExcedeNumericValidator.ErrorMessage = "Número DDD do campo \"Celular\" possui um valor que excede o tamanho permitido.";
            this.dddTelefoneCelularExcedeNumericValidator.MaxValue = null;
            this.dddTelefoneCelularExcedeNumericValidator.MinValue = null;
            this.dddTelefoneCelularExcedeNumericValidator.NumericDataType = WK.Windows.Forms.Validators.NumericDataType.Short;
            //
            // senhaWebValidator
            //
            this.senhaWebValidator.ControleComparacao = this.confirmacaoSenhaTextBox;
            this.senhaWebValidator.ControlToValidate = this.senhaTextBox;
            this.senhaWebValidator.CustomMessage = false;
            this.senhaWebValidator.Enabled = true;
            this.senhaWebValidator.ErrorMessage = "A senha e a sua confirmação são diferentes.";
            this.senhaWebValidator.TipoComparacao = WK.TipoComparacao.Igual;
            this.senhaWebValidator.ValorComparacao = "";
            //
            // tipoLogradouroCustomValidator
            //
            this.tipoLogradouroCustomValidator.ControlToValidate = this.tipoLogradouroComboBox;
            this.tipoLogradouroCustomValidator.CustomMessage = false;
            this.tipoLogradouroCustomValidator.Enabled = true;
            this.tipoLogradouroCustomValidator.ErrorMessage = "Tipo Logradouro deve ser informado.";
            this.tipoLogradouroCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.tipoLogradouroCustomValidator_CustomValidation);
            //
            // codigoCustomValidator
            //
            this.codigoCustomValidator.ControlToValidate = this.codigoTextBox;
            this.codigoCustomValidator.CustomMessage = false;
            this.codigoCustomValidator.Enabled = true;
            this.codigoCustomValidator.ErrorMessage = "Campo \"Código\" não pode ser 0 (zero).";

        }
    }
}
