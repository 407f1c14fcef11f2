namespace DFFunc
{
	partial class MainForm
	{
		private void InitializeComponentPart8()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.codigoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.codigoCustomValidator_CustomValidation);
			this.novoCodigoCustomValidator.ControlToValidate = this.novoCodigoTextBox;
			this.novoCodigoCustomValidator.CustomMessage = false;
			this.novoCodigoCustomValidator.Enabled = false;
			this.novoCodigoCustomValidator.ErrorMessage = "Campo \"Novo Código\" não pode ser 0 (zero).";
			this.novoCodigoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.novoCodigoCustomValidator_CustomValidation);
			this.admissaoCedenteCustomValidator.ControlToValidate = this.admissaoCedenteTextBox;
			this.admissaoCedenteCustomValidator.CustomMessage = false;
			this.admissaoCedenteCustomValidator.Enabled = false;
			this.admissaoCedenteCustomValidator.ErrorMessage = null;
			this.admissaoCedenteCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.admissaoCedenteCustomValidator_CustomValidation);
			this.tipoOnusCessaoCustomValidator.ControlToValidate = this.tipoOnusCessaoRequisicaoComboBox;
			this.tipoOnusCessaoCustomValidator.CustomMessage = false;
			this.tipoOnusCessaoCustomValidator.Enabled = false;
			this.tipoOnusCessaoCustomValidator.ErrorMessage = null;
			this.tipoOnusCessaoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.tipoOnusCessaoCustomValidator_CustomValidation);
			this.emailCustomValidator.ControlToValidate = this.emailTextBox;
			this.emailCustomValidator.CustomMessage = false;
			this.emailCustomValidator.Enabled = true;
			this.emailCustomValidator.ErrorMessage = "Email informado no campo \'Email particular\' não é válido";
			this.emailCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.emailCustomValidator_CustomValidation);
			this.emailCorpCustomValidator.ControlToValidate = this.emailCorpTextBox;
			this.emailCorpCustomValidator.CustomMessage = false;
			this.emailCorpCustomValidator.Enabled = true;
			this.emailCorpCustomValidator.ErrorMessage = "Email informado no campo \'Email corporativo\' não é válido.";
			this.emailCorpCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.emailCorpCustomValidator_CustomValidation);
			this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
			this.imageList.TransparentColor = System.Drawing.Color.Magenta;
			this.imageList.Images.SetKeyName(0, "Copiar");
			this.imageList.Images.SetKeyName(1, "Sinc");
			this.imageList.Images.SetKeyName(2, "CopiaFiel");
			this.imageList.Images.SetKeyName(3, "verificaeSocial.png");
			this.imageList.Images.SetKeyName(4, "EmpregadoMov.png");
			this.observacaoItensEditor.AdicionarButton = this.adicionarObservacaoButton;
			this.observacaoItensEditor.AlterarButton = this.alterarObservacaoButton;
			this.observacaoItensEditor.Grid = this.observacoesGrid;
			this.observacaoItensEditor.RemoverButton = this.removerObservacaoButton;
			this.observacaoItensEditor.TipoDadoEdicao = null;
			this.observacaoItensEditor.Acao += new WK.Windows.Forms.ItensEditorEventHandler(this.observacaoItensEditor_Acao);
            this.formValidatorVerdeAmarelo.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.VAIdadeCustomValidator,
            this.VAAdmissaoCustomValidator,
            this.VAVinculoCustomValidator,
            this.VASalarioCustomValidator});
            //
            // VAIdadeCustomValidator
            //
            this.VAIdadeCustomValidator.ControlToValidate = this.nascimentoTextBox;
            this.VAIdadeCustomValidator.CustomMessage = false;
            this.VAIdadeCustomValidator.Enabled = true;
            this.VAIdadeCustomValidator.ErrorMessage = null;
            this.VAIdadeCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.VAIdadeCustomValidator_CustomValidation);
            //
            // VAAdmissaoCustomValidator
            //
            this.VAAdmissaoCustomValidator.ControlToValidate = this.dataAdmissaoTextBox;
            this.VAAdmissaoCustomValidator.CustomMessage = false;
            this.VAAdmissaoCustomValidator.Enabled = true;
            this.VAAdmissaoCustomValidator.ErrorMessage = "A Medida Provisória nº 905/19, que instituiu o Contrato de Trabalho Verde e Amarel" +
    "o, foi revogada. Portanto não será possível efetuar registros de admissão a part" +
    "ir de 21/04/2020.";
            this.VAAdmissaoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.VAAdmissaoCustomValidator_CustomValidation);
            //
            // VAVinculoCustomValidator
            //
            this.VAVinculoCustomValidator.ControlToValidate = this.vinculoTextBox;
            this.VAVinculoCustomValidator.CustomMessage = false;
            this.VAVinculoCustomValidator.Enabled = true;
            this.VAVinculoCustomValidator.ErrorMessage = null;
            this.VAVinculoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.VAVinculoCustomValidator_CustomValidation);
            //
            // VASalarioCustomValidator
            //
            this.VASalarioCustomValidator.ControlToValidate = null;
            this.VASalarioCustomValidator.CustomMessage = false;
            this.VASalarioCustomValidator.Enabled = true;
            this.VASalarioCustomValidator.ErrorMessage = null;
			this.dataDemissaoCustomValidator.ControlToValidate = this.datademissaoTextBox;
			this.dataDemissaoCustomValidator.CustomMessage = false;
			this.dataDemissaoCustomValidator.Enabled = true;
			this.dataDemissaoCustomValidator.ErrorMessage = "A data de demissão não pode ser inferior à data de admissão.";
			this.dataDemissaoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.dataDemissaoValidator_CustomValidation);

			this.label30.AutoSize = true;
			this.formDataBinderInfoAdic.SetBindActions(this.label30, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindActions(this.label30, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindFormat(this.label30, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinderInfoAdic.SetBindFormat(this.label30, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.label30, null);
			this.formDataBinderInfoAdic.SetBindProperty(this.label30, null);
			this.radarCommandList.SetCommand(this.label30, null);
			this.label30.Location = new System.Drawing.Point(471, 41);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(94, 13);
			this.label30.TabIndex = 57;
			this.label30.Text = "Admissão Anterior:";
			this.formDataBinder.SetBindActions(this.admissaoAnteriorTextBox, WK.Windows.Forms.DataBindActions.Default);
			this.formDataBinderInfoAdic.SetBindActions(this.admissaoAnteriorTextBox, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinderInfoAdic.SetBindFormat(this.admissaoAnteriorTextBox, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindFormat(this.admissaoAnteriorTextBox, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinderInfoAdic.SetBindProperty(this.admissaoAnteriorTextBox, null);
			this.formDataBinder.SetBindProperty(this.admissaoAnteriorTextBox, "DataAdmissaoAnterior");
			this.radarCommandList.SetCommand(this.admissaoAnteriorTextBox, null);
			this.admissaoAnteriorTextBox.Enabled = false;
			this.admissaoAnteriorTextBox.Location = new System.Drawing.Point(600, 34);
			this.admissaoAnteriorTextBox.Name = "admissaoAnteriorTextBox";
			this.admissaoAnteriorTextBox.Size = new System.Drawing.Size(88, 20);
			this.admissaoAnteriorTextBox.TabIndex = 58;
			this.admissaoAnteriorTextBox.TabStop = false;
			this.admissaoAnteriorTextBox.ReadOnly = true;
			this.admissaoAnteriorTextBox.Text = "00/00/0000";
			this.AcceptButton = this.okButton;
			this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinderInfoAdic.SetBindActions(this, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinderInfoAdic.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinderInfoAdic.SetBindProperty(this, null);
			this.formDataBinder.SetBindProperty(this, null);
			this.CancelButton = this.cancelarButton;
			this.ClientSize = new System.Drawing.Size(1033, 763);
			this.radarCommandList.SetCommand(this, null);
			this.Controls.Add(this.dataPanel);
			this.Controls.Add(this.horzSplitter);
			this.Controls.Add(this.wkGrid);
			this.Controls.Add(this.vertSplitter);
			this.Controls.Add(this.treeView);
			this.Controls.Add(this.radarStatusBar);
			this.Controls.Add(this.radarToolBar);
			this.DataControlsParent = this.dataPanel;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Menu = this.mainMenu;
			this.MinimumSize = new System.Drawing.Size(1000, 750);
			this.Name = "MainForm";
			this.Text = "Empregados";
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.wkGrid.EndInit();
			this.radarCommandList.EndInit();
			this.wkTabControl.ResumeLayout(false);
			this.dadospessoaisTabPage.ResumeLayout(false);
			this.dadospessoaisTabPage.PerformLayout();
			this.filiacaoGroupBox.ResumeLayout(false);
			this.filiacaoGroupBox.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.documentosTabPage.ResumeLayout(false);
			this.estrangeirosTabPage.ResumeLayout(false);
			this.complementosTabPage.ResumeLayout(false);
			this.complementosTabPage.PerformLayout();
			this.empresaAnteriorGroupBox.ResumeLayout(false);
			this.empresaAnteriorGroupBox.PerformLayout();
			this.cedidoTabPage.ResumeLayout(false);
			this.cedidoTabPage.PerformLayout();
			this.dadosBancariosTabPage.ResumeLayout(false);
			this.salarioTabPage.ResumeLayout(false);
			this.salarioTabPage.PerformLayout();
			this.enderecoTabPage.ResumeLayout(false);
			this.enderecoTabPage.PerformLayout();
			this.residenteExteriorGroupBox.ResumeLayout(false);
			this.residenteExteriorGroupBox.PerformLayout();
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.observacoesTabPage.ResumeLayout(false);
			this.observacoesGroupBox.ResumeLayout(false);
			this.observacoesGrid.EndInit();
			this.observacoesPanel.ResumeLayout(false);
			this.observacoesPanel.PerformLayout();
			this.webTabPage.ResumeLayout(false);
			this.webTabPage.PerformLayout();
			this.dataPanel.ResumeLayout(false);
			this.dataPanel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
