/*
 * Handles the employee editing form's toolbar layout, the checks on changes to vínculo, SEFIP
 * category and eSocial category, the RH permission flags, address lookup from the CEP and focus
 * redirection. Each Validated handler reads the Inicial and Editado objects of
 * Editor.Selecionados[0] and passes each one to a Funcionario-level check. That check finds the
 * history entry at the date in historicoTextBox and hands its stored code, with the value now in
 * the field, to a pair check that warns the user and refocuses the field. CarregaPermissoesRH
 * fills possuiPermissao, and HabilitaTabsPermissoesRH must run after it because it reads those
 * flags to enable tabs and keeps per-key control managers in GerenciadorControles.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WK;
using WK.Objetos;
using WK.Windows.Forms;
using WK.Windows;
using WK.Windows.Forms.Validators;
using WK.Radar;
using WK.Radar.Windows;
using WK.Radar.Objetos;
using WKLConxNet;
using WK.Radar.eSocial;

namespace DFFunc
{
    public partial class MainForm : RadarMainForm, WKLConxNet.IGDIntegracaoNet, WKLConxNet.IIntegracaoOcorrenciasNet, WK.Radar.eSocial.IVerificardorInconsistenciaseSocialForm
    {
        #region ToolBar

        /// <summary>
        /// Adds four images to the end of the toolbar ImageList, taken from imageList positions 0,
        /// 1, 2 and 4 with 3 skipped, then reorders the buttons and sets each button's ImageIndex
        /// relative to the new image count.
        /// </summary>
        private void ConfiguraToolBar()
        {

            // Order matters: the index block at the end counts back from Images.Count, so Count-4
            // is imageList[0], Count-3 is imageList[1], Count-2 is imageList[2] and Count-1 is
            // imageList[4].
            radarToolBar.ImageList.Images.Add(imageList.Images[0]);
            radarToolBar.ImageList.Images.Add(imageList.Images[1]);
            radarToolBar.ImageList.Images.Add(imageList.Images[2]);
            radarToolBar.ImageList.Images.Add(imageList.Images[4]);

            // One separator instance is created and then inserted at several positions in the
            // steps below.
            ToolBarButton separatorButton = new ToolBarButton();
            separatorButton.Style = ToolBarButtonStyle.Separator;

            // Puts the separator at position 9, so the two copy buttons can follow it at positions
            // 10 and 11.
            radarToolBar.Buttons.Insert(9, separatorButton);

            // Removing the button before inserting it moves it instead of adding it a second time,
            // which places it right after the separator.
            radarToolBar.Buttons.Remove(copiarEmpregadoToolBarButton);
            radarToolBar.Buttons.Insert(10, copiarEmpregadoToolBarButton);

            radarToolBar.Buttons.Remove(copiarEmpregadoFielmenteToolBarButton);
            radarToolBar.Buttons.Insert(11, copiarEmpregadoFielmenteToolBarButton);

            // Count - 1 places this separator just before the current last button.
            radarToolBar.Buttons.Insert(radarToolBar.Buttons.Count - 1, separatorButton);

            
            // After the Remove, Count has already dropped by one, so inserting at Count puts the
            // movement button at the very end.
            radarToolBar.Buttons.Remove(empregadoMovimentoToolBarButton);
            radarToolBar.Buttons.Insert(radarToolBar.Buttons.Count, empregadoMovimentoToolBarButton);


            radarToolBar.Buttons.Insert(radarToolBar.Buttons.Count, separatorButton);


            //Indices
            copiarEmpregadoToolBarButton.ImageIndex = radarToolBar.ImageList.Images.Count - 4;
            // These indices must stay in step with the four Images.Add calls above. Adding or
            // removing an image there shifts every Count-based offset here.
            exportarRepsToolBarButton.ImageIndex = radarToolBar.ImageList.Images.Count - 3;
            copiarEmpregadoFielmenteToolBarButton.ImageIndex = radarToolBar.ImageList.Images.Count - 2;
            empregadoMovimentoToolBarButton.ImageIndex = radarToolBar.ImageList.Images.Count - 1;
        }

        #endregion

        #region Vínculo

        /// <summary>
        /// Runs when the vínculo field has been validated. The original and the edited employee
        /// must both pass the history check before the union validator switch and the VA warning
        /// are updated.
        /// </summary>
        private void vinculoTextBox_Validated(object sender, EventArgs e)
        {
            // The as casts give null for anything that is not a Funcionario, and
            // ValidaAlteracaoVinculo(Funcionario) dereferences its argument, so both selected
            // objects are expected to be employees.
            Funcionario funcionarioInicial = this.Editor.Selecionados[0].Inicial as Funcionario;
            Funcionario funcionarioEditado = this.Editor.Selecionados[0].Editado as Funcionario;

            // The && stops at the first failure, so the user sees at most one history warning per
            // validation.
            if (this.ValidaAlteracaoVinculo(funcionarioInicial) &&
                this.ValidaAlteracaoVinculo(funcionarioEditado))
            {
                // The sindicato requirement is on only for a chosen vínculo other than 80 and 85,
                // and only for the Empregado type. For example, vínculo 10 on an Empregado enables
                // it, while vínculo 85 disables it.
                if (this.vinculoTextBox.VinculoSelecionado != null)
                    this.sindicatoRequiredFieldValidator.Enabled = this.vinculoTextBox.VinculoSelecionado.Codigo != 80 && this.vinculoTextBox.VinculoSelecionado.Codigo != 85 && this.TipoCadastroEmpregado == TipoCadastroEmpregado.Empregado;

                // The VA validator's result is only reported here in a warning box; the vínculo
                // value is left as it is.
                if (!this.VAVinculoCustomValidator.IsValid)
                    this.MessageBox(this.VAVinculoCustomValidator.ErrorMessage, MessageBoxIcon.Warning, MessageBoxButtons.OK);
            }

        }

        /// <summary>
        /// Returns true unless the employee has more than one history entry and one exists at the
        /// date in historicoTextBox. In that case it compares that entry's vínculo with the code
        /// now in vinculoTextBox.
        /// </summary>
        private bool ValidaAlteracaoVinculo(Funcionario funcionario)
        {
            // While the editor is only showing a record, nothing is being changed, so the check is
            // skipped.
            if (this.Editor.EstaMostrandoRegistro) return true; 

            // With a single history entry there is no earlier state to compare against, so any
            // vínculo is accepted.
            if (funcionario.Historicos.Count > 1 && funcionario.TemHistorico(historicoTextBox.Data))
            {
                Funcionario funcAux = (Funcionario) funcionario.GetHistorico(historicoTextBox.Data);
                return ValidaAlteracaoVinculo(funcAux.CodigoVinculo, vinculoTextBox.CodigoVinculo);
            }
            return true;
        }

        /// <summary>
        /// Treats vínculo 80 as fixed in both directions. 80 to 80 and 10 to 20 pass, while 80 to
        /// 10 and 10 to 80 are rejected. On rejection it refocuses the field and shows a warning.
        /// </summary>
        private bool ValidaAlteracaoVinculo(ushort vinculoInicial, ushort vinculodEditado)
        {
            // Leaving 80 is rejected with the first message, entering 80 from another code with
            // the second. Any pair without 80 on either side falls through to true.
            if (vinculoInicial == 80 && vinculodEditado != 80)
            {
                this.vinculoTextBox.Focus();
                this.MessageBox("O vínculo do " + Funcionario.DescricaoTela + " não pode ser diferente de vínculo 80 (Diretor).", "Histórico de Vínculos", MessageBoxIcon.Warning, MessageBoxButtons.OK);
                return false;
            }
            if (vinculoInicial != 80 && vinculodEditado == 80)
            {
                this.vinculoTextBox.Focus();
                this.MessageBox("O vínculo do " + Funcionario.DescricaoTela + " não pode ser alterado para vínculo 80 (Diretor).", "Histórico de Vínculos", MessageBoxIcon.Warning, MessageBoxButtons.OK);
                return false;
            }
            return true;
        }

        #endregion

        #region Categoria

        /// <summary>
        /// Same history lookup as the vínculo check, applied to the SEFIP category. The stored
        /// category at the history date is compared with the code in categoriaTextBox.
        /// </summary>
        private bool ValidaAlteracaoCategoria(Funcionario funcionario)
        {
            if (this.Editor.EstaMostrandoRegistro) return true; 

            if (funcionario.Historicos.Count > 1 && funcionario.TemHistorico(historicoTextBox.Data))
            {
                Funcionario funcAux = (Funcionario)funcionario.GetHistorico(historicoTextBox.Data);
                return ValidaAlteracaoCategoria(funcAux.CodigoCategoria, categoriaTextBox.CodigoCategoria);
            }
            return true;
        }

        /// <summary>
        /// The boolean results are discarded. The check only refocuses the field and shows a
        /// warning, and the edited employee is checked only if the original passes.
        /// </summary>
        private void categoriaTextBox_Validated(object sender, EventArgs e)
        {
            Funcionario funcionarioInicial = this.Editor.Selecionados[0].Inicial as Funcionario;
            Funcionario funcionarioEditado = this.Editor.Selecionados[0].Editado as Funcionario;

            if (this.ValidaAlteracaoCategoria(funcionarioInicial))
                this.ValidaAlteracaoCategoria(funcionarioEditado);
        }


        /// <summary>
        /// A code of 0 on either side counts as not filled and passes. Equal codes also pass. Among
        /// different codes, only a change from 1, 7 or 4 to 1 is allowed.
        /// </summary>
        private bool ValidaAlteracaoCategoria(ushort categoriaInicial, ushort categoriaEditada)
        {
            if (categoriaInicial == 0 || categoriaEditada == 0) return true;

            if (categoriaInicial != categoriaEditada)
            {
                // For example, 7 to 1 and 4 to 1 are accepted, while 1 to 7 or 4 to 7 reach the
                // warning below and return false.
                ushort[] categoriasOrigem = new ushort[] { 1, 7, 4 };
                ushort[] categoriasDestino = new ushort[] { 1 };
                if (categoriasOrigem.Contains(categoriaInicial) && categoriasDestino.Contains(categoriaEditada))
                    return true;


                this.categoriaTextBox.Focus();
                this.MessageBox(string.Format("Não é permitida a alteração da categoria do {0} de '{1}' para '{2}'.", Funcionario.DescricaoTela, categoriaInicial, categoriaEditada), "Histórico de Categorias", MessageBoxIcon.Warning, MessageBoxButtons.OK);
                return false;
            }
            return true;
        }

        #endregion

        #region eSocial

        /// <summary>
        /// When the eSocial category changes during editing, it refreshes the contract parameters,
        /// the Verde Amarelo checkbox, the apprentice control and the category-dependent fields.
        /// </summary>
        private void categoriaeSocialTextBox_RegistroChanged(object sender, EventArgs e)
        {

            // Showing a record must not change the form, so all updates stop here.
            if (this.Editor.EstaMostrandoRegistro) return;

            this.contratoUserControl?.SetParam(GetParamFuncionario(null));

            // The checkbox is derived from the category only outside inclusion: ticked when the
            // category's numeric code is in ConstantesDF.CODIGO_CATEGORIAS_VERDE_AMARELO.
            if (!this.Editor.EmInclusao)
                this.verdeAmareloCheckBox.Checked = ConstantesDF.CODIGO_CATEGORIAS_VERDE_AMARELO.Contains((ushort)categoriaeSocialTextBox.CategoriaeSocial);

            // The null-conditional call skips the notice when the apprentice control does not
            // exist on this form.
            aprendizUserControl?.OnTipoCategoriaeSocialChanged(categoriaeSocialTextBox.CategoriaeSocial);

            HabilitaCamposCategoria();
        }

        /// <summary>
        /// Same history lookup as the other checks, comparing the eSocial category stored at the
        /// history date with the category in categoriaeSocialTextBox.
        /// </summary>
        private bool ValidaAlteracaoCategoriaeSocial(Funcionario funcionario)
        {
            if (this.Editor.EstaMostrandoRegistro) return true;

            if (funcionario.Historicos.Count > 1 && funcionario.TemHistorico(historicoTextBox.Data))
            {
                Funcionario funcAux = (Funcionario)funcionario.GetHistorico(historicoTextBox.Data);
                return ValidaAlteracaoCategoriaeSocial(funcAux.CategoriaeSocial, categoriaeSocialTextBox.CategoriaeSocial);
            }
            return true;
        }

        /// <summary>
        /// Once both employees pass the eSocial history check, it switches the cedido tab, its
        /// validators and the previdenciary regime on or off for the new category.
        /// </summary>
        private void categoriaeSocialTextBox_Validated(object sender, EventArgs e)
        {
            Funcionario funcionarioInicial = this.Editor.Selecionados[0].Inicial as Funcionario;
            Funcionario funcionarioEditado = this.Editor.Selecionados[0].Editado as Funcionario;

            if (this.ValidaAlteracaoCategoriaeSocial(funcionarioInicial) && this.ValidaAlteracaoCategoriaeSocial(funcionarioEditado))
            {
                // A single habilitaCedido value drives the tab, both cedido validators and the
                // branch below, so they stay consistent with each other.
                bool habilitaCedido = this.HabilitarCedido(this.categoriaeSocialTextBox.CategoriaeSocial);
                this.wkTabControl.EnableTab(this.cedidoTabPage, this.possuiPermissao[PermissoesFuncionario.NovoCedido]);
                this.HabilitarAbasSemUserControl(this.cedidoTabPage, habilitaCedido, this.regimeTrabalhistaComboBox);
                this.admissaoCedenteCustomValidator.Enabled = habilitaCedido;
                this.tipoOnusCessaoCustomValidator.Enabled = habilitaCedido;
                this.regimePrevidenciarioComboBox.Enabled = this.HabilitarRegimePrevidenciario();
                
                // When cedido applies, the labour regime is forced to CLT. Otherwise every cedido
                // field is cleared and the regime goes back to Invalido, so no leftover cedido
                // data stays in the record.
                if (habilitaCedido)
                {
                    regimeTrabalhistaComboBox.TipoRegimeTrabalhistaSelecionado = TipoRegimeTrabalhista.Clt;
                }
                else
                {
                    this.cnpjCedenteTextBox.Text = string.Empty;
                    this.admissaoCedenteTextBox.Data = DateTime.MinValue;
                    wkTextBox1.Text = string.Empty;
                    this.tipoCategoriaCedenteTextBox.Text = string.Empty;
                    this.regimeTrabalhistaComboBox.TipoRegimeTrabalhistaSelecionado = TipoRegimeTrabalhista.Invalido;
                    this.tipoOnusCessaoRequisicaoComboBox.TipoOnusCessaoRequisicaoSelecionado = TipoOnusCessaoRequisicao.NaoAplica;
                }
            }
        }


        /// <summary>
        /// InvalidaValor0 on either side passes, and equal categories pass. Different categories
        /// pass only if they match one of the two origin and destination tables below; anything
        /// else refocuses the field, warns and returns false.
        /// </summary>
        private bool ValidaAlteracaoCategoriaeSocial(TipoCategoriaeSocial categoriaInicial, TipoCategoriaeSocial categoriaEditada)
        {
            if (categoriaInicial == TipoCategoriaeSocial.InvalidaValor0 || categoriaEditada == TipoCategoriaeSocial.InvalidaValor0) return true;

            if (categoriaInicial != categoriaEditada)
            {
                // First table: from 102, 103, 105, 106, 722 or 723 to 101, 722 or 723. For
                // example, 722 to 723 or 103 to 101 is accepted, but 101 to 102 is not.
                ushort[] categoriasOrigem = new ushort[]{102, 103, 105, 106, 722, 723};
                ushort[] categoriasDestino = new ushort[] { 101, 722, 723 };
                if (categoriasOrigem.Contains((ushort)categoriaInicial) && categoriasDestino.Contains((ushort)categoriaEditada))
                    return true;

                // Second table: from 107, 108 or 111 to 101 only. For example, 108 to 101 passes,
                // while 108 to 722 is rejected.
                categoriasOrigem = new ushort[] { 107, 108, 111 };
                categoriasDestino = new ushort[] { 101 };
                if (categoriasOrigem.Contains((ushort)categoriaInicial) && categoriasDestino.Contains((ushort)categoriaEditada))
                    return true;

                this.categoriaeSocialTextBox.Focus();
                this.MessageBox(string.Format("Não é permitida a alteração da categoria do {0} de '{1}' para '{2}'.", Funcionario.DescricaoTela, (ushort)categoriaInicial, (ushort)categoriaEditada), "Histórico de Categorias eSocial", MessageBoxIcon.Warning, MessageBoxButtons.OK);
                return false;
            }
            return true;
        }

        #endregion

        #region Eventos Vínculo x Categorias

        /// <summary>
        /// A vínculo change goes through the same routine that keeps the vínculo, the category and
        /// the eSocial field in step.
        /// </summary>
        private void vinculoTextBox_RegistroChanged(object sender, EventArgs e)
        {
            this.VinculoCategoriaAlterados();
        }

        /// <summary>
        /// Copies the vínculo and SEFIP category into the eSocial category field. If that field
        /// then reports a single possible category, that category is selected while editing.
        /// </summary>
        private void VinculoCategoriaAlterados()
        {
            this.HabilitaCamposVinculo();

            // These two assignments happen before the display-mode return, so the eSocial field
            // sees the current vínculo and category even when only showing a record.
            categoriaeSocialTextBox.CodigoVinculo = this.vinculoTextBox.CodigoVinculo;
            categoriaeSocialTextBox.CategoriaSEFIP = this.categoriaTextBox.CodigoCategoria;

            if (this.Editor.EstaMostrandoRegistro) return;

            this.contratoUserControl?.SetParam(GetParamFuncionario(null));

            // CategoriaUnica is InvalidaValor0 when no single category applies, and in that case
            // the current selection is kept.
            if (this.categoriaeSocialTextBox.CategoriaUnica != TipoCategoriaeSocial.InvalidaValor0)
                this.categoriaeSocialTextBox.CategoriaeSocial = this.categoriaeSocialTextBox.CategoriaUnica;
        }

        /// <summary>
        /// With no vínculo selected, the null-conditional yields null, which is not equal to 85, so
        /// the result is false. The same holds for the director check below with 80.
        /// </summary>
        private bool VinculoEhEstagio()
        {
            return vinculoTextBox.VinculoSelecionado?.Codigo == 85;
        }

        private bool VinculoEhDiretor()
        {
            return vinculoTextBox.VinculoSelecionado?.Codigo == 80;
        }
        
        private bool CategoriaEhAprendiz()
        {
            return categoriaeSocialTextBox.CategoriaeSocial == TipoCategoriaeSocial.Codigo103_Aprendiz;
        }
        #endregion

        #region Controles Estagio
        /// <summary>
        /// A demission date that is enabled but zeroed (cleared) calls
        /// DesabilitaCamposFuncionarioDemitido with false.
        /// </summary>
        private void datademissaoTextBox_Validated(object sender, EventArgs e)
        {
            if (this.datademissaoTextBox.Enabled && DateTimeHelper.EhDataZerada(this.datademissaoTextBox.Data))
                this.DesabilitaCamposFuncionarioDemitido(false);
        }
        #endregion
               
        #region Eventos Cargo/CBO
        /// <summary>
        /// Only with the payroll module is the chosen position's CBO code passed to the contract
        /// control. Clearing the position sends nothing, so the last CBO stays in place.
        /// </summary>
        private void cargoTextBox_RegistroChanged(object sender, EventArgs e)
        {
            if (!this.PossuiFolha)
                return;

            Cargo cargo = this.cargoTextBox.CargoSelecionado;
            if (cargo != null)
                this.contratoUserControl.SetParam(cargo.CodigoCBO);
        }
        #endregion

        #region Validadores

        /// <summary>
        /// Only non-Brazilian nationalities can choose a country. Choosing Brasileiro disables the
        /// country field and resets its id to 0, then the foreign-data control is told the new
        /// nationality.
        /// </summary>
        private void nacionalidadeComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            TipoNacionalidade tipoNacionalidadeSelecionado = this.nacionalidadeComboBox.TipoNacionalidadeSelecionado;

            this.paisF4TextBox.Enabled = tipoNacionalidadeSelecionado != TipoNacionalidade.Brasileiro;

            if (tipoNacionalidadeSelecionado == TipoNacionalidade.Brasileiro)
                this.paisF4TextBox.IdRegistroSelecionado = 0;

            this.dadosEstrangeiroUserControl.SetaTipoNacionalidadeSelecionado(tipoNacionalidadeSelecionado);

        }


        /// <summary>
        /// When codes are not assigned automatically, a code that converts to 0 is invalid. With
        /// automatic access the validator never sets IsValid to false.
        /// </summary>
        private void codigoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            if (Editor.Biz.LePropriedadesCadastro().FormaAcesso != TipoFormaAcesso.Automatica && this.codigoTextBox.Text.ParaUint() == 0)
                e.IsValid = false;
        }

        /// <summary>
        /// Same rule as the code validator, applied to the new-code field.
        /// </summary>
        private void novoCodigoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            if (Editor.Biz.LePropriedadesCadastro().FormaAcesso != TipoFormaAcesso.Automatica && this.novoCodigoTextBox.Text.ParaUint() == 0)
                e.IsValid = false;
        }

        /// <summary>
        /// Directors (80) and interns (85) skip this rule. For every other vínculo the
        /// working-hours regime must be something other than Invalido.
        /// </summary>
        private void regimeJornadaCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            if (!this.VinculoEhDiretor() && !this.VinculoEhEstagio())
                e.IsValid = this.tipoRegimeJornadaComboBox.SelectedEnumValue != TipoRegimeJornada.Invalido;
        }
        

        #endregion


        #region Permissões
        /// <summary>
        /// Fills possuiPermissao in pairs from the current company's RH user. Each Consultar key
        /// takes the user's Novo permission, and each Novo key is true when the user has either the
        /// Novo or the Consultar permission. HabilitaTabsPermissoesRH reads these flags.
        /// </summary>
        public void CarregaPermissoesRH()
        {
            PermissaoRH usuarioRH = RadarInstance.EmpresaAtual.UsuarioRH;

            this.possuiPermissao[PermissoesFuncionario.ConsultarDadosPessoais] = usuarioRH.TemPermissao(TipoPermissaoFuncionario.NovoDadosPessoais);
            this.possuiPermissao[PermissoesFuncionario.NovoDadosPessoais] = usuarioRH.TemPermissao(TipoPermissaoFuncionario.NovoDadosPessoais) || usuarioRH.TemPermissao(TipoPermissaoFuncionario.ConsultarDadosPessoais);

            this.possuiPermissao[PermissoesFuncionario.ConsultarDocumentos] = usuarioRH.TemPermissao(TipoPermissaoFuncionario.NovoDocumentos);
            this.possuiPermissao[PermissoesFuncionario.NovoDocumentos] = usuarioRH.TemPermissao(TipoPermissaoFuncionario.NovoDocumentos) || usuarioRH.TemPermissao(TipoPermissaoFuncionario.ConsultarDocumentos);

            this.possuiPermissao[PermissoesFuncionario.ConsultarEstrangeiros] = usuarioRH.TemPermissao(TipoPermissaoFuncionario.NovoEstrangeiros);
            this.possuiPermissao[PermissoesFuncionario.NovoEstrangeiros] = usuarioRH.TemPermissao(TipoPermissaoFuncionario.NovoEstrangeiros) || usuarioRH.TemPermissao(TipoPermissaoFuncionario.ConsultarEstrangeiros);
            
            this.possuiPermissao[PermissoesFuncionario.ConsultarComplementos] = usuarioRH.TemPermissao(TipoPermissaoFuncionario.NovoComplementos);
            this.possuiPermissao[PermissoesFuncionario.NovoComplementos] = usuarioRH.TemPermissao(TipoPermissaoFuncionario.NovoComplementos) || usuarioRH.TemPermissao(TipoPermissaoFuncionario.ConsultarComplementos);

            this.possuiPermissao[PermissoesFuncionario.ConsultarBancos] = usuarioRH.TemPermissao(TipoPermissaoFuncionario.NovoBancos);
            this.possuiPermissao[PermissoesFuncionario.NovoBancos] = usuarioRH.TemPermissao(TipoPermissaoFuncionario.NovoBancos) || usuarioRH.TemPermissao(TipoPermissaoFuncionario.ConsultarBancos);
            
            this.possuiPermissao[PermissoesFuncionario.ConsultarSalario] = usuarioRH.TemPermissao(TipoPermissaoFuncionario.NovoSalario);
            this.possuiPermissao[PermissoesFuncionario.NovoSalario] = usuarioRH.TemPermissao(TipoPermissaoFuncionario.NovoSalario) || usuarioRH.TemPermissao(TipoPermissaoFuncionario.ConsultarSalario);

            this.possuiPermissao[PermissoesFuncionario.ConsultarEndereco] = usuarioRH.TemPermissao(TipoPermissaoFuncionario.NovoEndereco);
            this.possuiPermissao[PermissoesFuncionario.NovoEndereco] = usuarioRH.TemPermissao(TipoPermissaoFuncionario.NovoEndereco) || usuarioRH.TemPermissao(TipoPermissaoFuncionario.ConsultarEndereco);

            this.possuiPermissao[PermissoesFuncionario.ConsultarObservacoes] = usuarioRH.TemPermissao(TipoPermissaoFuncionario.NovoObservacoes);
            this.possuiPermissao[PermissoesFuncionario.NovoObservacoes] = usuarioRH.TemPermissao(TipoPermissaoFuncionario.NovoObservacoes) || usuarioRH.TemPermissao(TipoPermissaoFuncionario.ConsultarObservacoes);

            this.possuiPermissao[PermissoesFuncionario.ConsultarWeb] = usuarioRH.TemPermissao(TipoPermissaoFuncionario.NovoWeb);
            this.possuiPermissao[PermissoesFuncionario.NovoWeb] = usuarioRH.TemPermissao(TipoPermissaoFuncionario.NovoWeb) || usuarioRH.TemPermissao(TipoPermissaoFuncionario.ConsultarWeb);

            this.possuiPermissao[PermissoesFuncionario.ConsultarPonto] = usuarioRH.TemPermissao(TipoPermissaoFuncionario.NovoPonto);
            this.possuiPermissao[PermissoesFuncionario.NovoPonto] = usuarioRH.TemPermissao(TipoPermissaoFuncionario.NovoPonto) || usuarioRH.TemPermissao(TipoPermissaoFuncionario.ConsultarPonto);

            this.possuiPermissao[PermissoesFuncionario.ConsultarDependentes] = usuarioRH.TemPermissao(TipoPermissaoFuncionario.NovoDependentes);
            this.possuiPermissao[PermissoesFuncionario.NovoDependentes] = usuarioRH.TemPermissao(TipoPermissaoFuncionario.NovoDependentes) || usuarioRH.TemPermissao(TipoPermissaoFuncionario.ConsultarDependentes);

            this.possuiPermissao[PermissoesFuncionario.ConsultarEstagio] = usuarioRH.TemPermissao(TipoPermissaoFuncionario.NovoEstagio);
            this.possuiPermissao[PermissoesFuncionario.NovoEstagio] = usuarioRH.TemPermissao(TipoPermissaoFuncionario.NovoEstagio) || usuarioRH.TemPermissao(TipoPermissaoFuncionario.ConsultarEstagio);

            this.possuiPermissao[PermissoesFuncionario.ConsultarContrato] = usuarioRH.TemPermissao(TipoPermissaoFuncionario.NovoContrato);
            this.possuiPermissao[PermissoesFuncionario.NovoContrato] = usuarioRH.TemPermissao(TipoPermissaoFuncionario.NovoContrato) || usuarioRH.TemPermissao(TipoPermissaoFuncionario.ConsultarContrato);

            this.possuiPermissao[PermissoesFuncionario.ConsultarTemporario] = usuarioRH.TemPermissao(TipoPermissaoFuncionario.NovoTemporario);
            this.possuiPermissao[PermissoesFuncionario.NovoTemporario] = usuarioRH.TemPermissao(TipoPermissaoFuncionario.NovoTemporario) || usuarioRH.TemPermissao(TipoPermissaoFuncionario.ConsultarTemporario);

            this.possuiPermissao[PermissoesFuncionario.ConsultarCedido] = usuarioRH.TemPermissao(TipoPermissaoFuncionario.NovoCedido);
            this.possuiPermissao[PermissoesFuncionario.NovoCedido] = usuarioRH.TemPermissao(TipoPermissaoFuncionario.NovoCedido) || usuarioRH.TemPermissao(TipoPermissaoFuncionario.ConsultarCedido);

            this.possuiPermissao[PermissoesFuncionario.ConsultarAprendiz] = usuarioRH.TemPermissao(TipoPermissaoFuncionario.NovoAprendiz);
            this.possuiPermissao[PermissoesFuncionario.NovoAprendiz] = usuarioRH.TemPermissao(TipoPermissaoFuncionario.NovoAprendiz) || usuarioRH.TemPermissao(TipoPermissaoFuncionario.ConsultarAprendiz);

            // The InfoPlus pair is written only when TemInfoPlus is set, so without it those keys
            // keep whatever possuiPermissao already held.
            if (this.TemInfoPlus)
            {
                this.possuiPermissao[PermissoesFuncionario.ConsultarInfoPlus] = usuarioRH.TemPermissao(TipoPermissaoFuncionario.NovoInfoPlus);
                this.possuiPermissao[PermissoesFuncionario.NovoInfoPlus] = usuarioRH.TemPermissao(TipoPermissaoFuncionario.NovoInfoPlus) || usuarioRH.TemPermissao(TipoPermissaoFuncionario.ConsultarInfoPlus);
            }
        }

        /// <summary>
        /// Reads the flags set by CarregaPermissoesRH to enable tabs, then switches each control
        /// group on or off, and finally applies the salary visibility.
        /// </summary>
        public void HabilitaTabsPermissoesRH()
        {
            this.wkTabControl.EnableTab(this.dadospessoaisTabPage, this.possuiPermissao[PermissoesFuncionario.NovoDadosPessoais]);
            this.wkTabControl.EnableTab(this.documentosTabPage, this.possuiPermissao[PermissoesFuncionario.NovoDocumentos]);
            this.wkTabControl.EnableTab(this.estrangeirosTabPage, this.possuiPermissao[PermissoesFuncionario.NovoEstrangeiros]);
            this.wkTabControl.EnableTab(this.complementosTabPage, this.possuiPermissao[PermissoesFuncionario.NovoComplementos]);
            this.wkTabControl.EnableTab(this.dadosBancariosTabPage, this.possuiPermissao[PermissoesFuncionario.NovoBancos]);
            this.wkTabControl.EnableTab(this.salarioTabPage, this.possuiPermissao[PermissoesFuncionario.NovoSalario]);
            this.wkTabControl.EnableTab(this.enderecoTabPage, this.possuiPermissao[PermissoesFuncionario.NovoEndereco]);
            this.wkTabControl.EnableTab(this.observacoesTabPage, this.possuiPermissao[PermissoesFuncionario.NovoObservacoes]);
            this.wkTabControl.EnableTab(this.webTabPage, this.possuiPermissao[PermissoesFuncionario.NovoWeb]);
            // The web tab is additionally restricted to the Empregado type.
            this.HabilitarAbasSemUserControl(this.webTabPage, this.TipoCadastroEmpregado == TipoCadastroEmpregado.Empregado);

            // Payroll tabs are handled only with the payroll module. The cedido tab is then
            // switched off here and switched on again only by the eSocial category validation.
            if (this.PossuiFolha)
            {
                this.wkTabControl.EnableTab(this.contratoTabPage, this.possuiPermissao[PermissoesFuncionario.NovoContrato]);
                this.wkTabControl.EnableTab(this.temporarioTabPage, this.possuiPermissao[PermissoesFuncionario.NovoTemporario]);
                this.wkTabControl.EnableTab(this.dependentesTabPage, this.possuiPermissao[PermissoesFuncionario.NovoDependentes]);
                this.wkTabControl.EnableTab(this.estagiarioTabPage, this.possuiPermissao[PermissoesFuncionario.NovoEstagio]);
                this.wkTabControl.EnableTab(cedidoTabPage, possuiPermissao[PermissoesFuncionario.NovoCedido]);
                this.wkTabControl.EnableTab(this.aprendizTabPage, this.possuiPermissao[PermissoesFuncionario.NovoAprendiz]);
                this.HabilitarAbasSemUserControl(this.cedidoTabPage, false);
            }

            if (this.PossuiPonto)
            {
                this.wkTabControl.EnableTab(this.pontoTabPage, this.possuiPermissao[PermissoesFuncionario.NovoPonto]);
                this.HabilitarAbasSemUserControl(this.pontoTabPage, this.TipoCadastroEmpregado == TipoCadastroEmpregado.Empregado);
            }

            // Inclusion is allowed if any control group has its full (PermissaoTotal) permission.
            this.GerenciadorControlesPermissoes.PossuiPermissaoIncluir = this.ControlesPermissoesFuncionario.Any(x => possuiPermissao[x.PermissaoTotal]);

            // The InfoPlus tab may not exist, so it and its controls are handled only when the tab
            // page is not null.
            if (this.infoPlusTabPage != null)
            {
                this.wkTabControl.EnableTab(this.infoPlusTabPage, this.possuiPermissao[PermissoesFuncionario.NovoInfoPlus]);
                this.AtualizaControlesInfoPlus(PermissoesFuncionario.ConsultarInfoPlus, PermissoesFuncionario.NovoInfoPlus, this.infoPlusTabPage.Controls);
            }

            // Groups whose PermissaoConsultar flag is false are left untouched. Groups with both
            // flags are re-enabled. Groups with only the consult flag get their controls disabled.
            foreach (ControlesPermissoes ctrPermis in this.ControlesPermissoesFuncionario)
            {
                if (this.possuiPermissao[ctrPermis.PermissaoConsultar])
                {
                    if (this.possuiPermissao[ctrPermis.PermissaoTotal])
                    {
                        // Re-enables the group through the manager stored for its key and then
                        // drops that entry, so a later disable starts from a new manager.
                        HabilitarControles(ctrPermis.Controls, ctrPermis.PermissaoConsultar);
                        GerenciadorControles.Remove(ctrPermis.PermissaoConsultar);
                    }
                    else
                    {
                        // The condition checked inside matches this branch, so the controls are
                        // always disabled here.
                        DesabilitarControlesFolha(ctrPermis);
                    }
                }
            }

            MostraControlesSalario();
        }

        /// <summary>
        /// The reajuste control is shown only when the salary-adjustment permission and the Novo
        /// salary flag are both true. It is skipped when the control does not exist.
        /// </summary>
        private void MostraControlesSalario()
        {

            if (this.reajusteUserControl != null)
                this.reajusteUserControl.SetVisible(this.possuiPermissaoReajusteSalarial && this.possuiPermissao[PermissoesFuncionario.NovoSalario]);
        }

        /// <summary>
        /// Does nothing when no manager is stored for the key, so enabling a group that was never
        /// disabled has no effect.
        /// </summary>
        private void HabilitarControles(System.Windows.Forms.Control.ControlCollection controles, int key)
        {
            GerenciadorControlesPermissoes gerenciadorControles;
            if (GerenciadorControles.TryGetValue(key, out gerenciadorControles))
                gerenciadorControles.HabilitaControles(controles);
        }

        /// <summary>
        /// Disables a group's controls only when it has the consult permission but not the full
        /// one.
        /// </summary>
        private void DesabilitarControlesFolha(ControlesPermissoes permissao)
        {
            if (!this.possuiPermissao[permissao.PermissaoTotal] && this.possuiPermissao[permissao.PermissaoConsultar])
            {
                DesabilitarControles(permissao.PermissaoConsultar, permissao.Controls);
            }
        }

        /// <summary>
        /// Same condition and action as DesabilitarControlesFolha, applied to a point-tracking
        /// group.
        /// </summary>
        private void DesabilitarControlesPonto(ControlesPermissoes permissao)
        {
            if (!this.possuiPermissao[permissao.PermissaoTotal] && this.possuiPermissao[permissao.PermissaoConsultar])
            {
                DesabilitarControles(permissao.PermissaoConsultar, permissao.Controls);
            }
        }

        /// <summary>
        /// Disables the controls with a new manager and stores it under the key. Any manager
        /// already there is disposed with the same controls first, so the dictionary holds one
        /// manager per key.
        /// </summary>
        private void DesabilitarControles(int tipoPermissao, System.Windows.Forms.Control.ControlCollection controles)
        {
            GerenciadorControlesPermissoes gerenciador = new GerenciadorControlesPermissoes();
            gerenciador.DesabilitaControles(controles);
            // The indexer assignment below adds the key or replaces its value, so the Contains
            // test only decides whether the old manager gets disposed.
            if (this.GerenciadorControles.Keys.Contains(tipoPermissao))
                this.GerenciadorControles[tipoPermissao].Dispose(controles);
            this.GerenciadorControles[tipoPermissao] = gerenciador;
        }
        #endregion

        #region SISLA

        /// <summary>
        /// DeveConsultar is true when any address data is already present: a street type other than
        /// Invalido or NaoInformado, a non-empty street or district, or a municipality id above 0.
        /// An empty address gives false.
        /// </summary>
        private void cepTextBox_VerificaSugestao(SugestaoEventArgs args)
        {
            args.DeveConsultar =
                ((TipoLogradouro)this.tipoLogradouroComboBox.SelectedEnumValue != TipoLogradouro.Invalido &&
                  (TipoLogradouro)this.tipoLogradouroComboBox.SelectedEnumValue != TipoLogradouro.NaoInformado) ||
                  (!string.IsNullOrEmpty(this.enderecoTextBox.Text) || !string.IsNullOrEmpty(this.bairroTextBox.Text)) ||
                  this.cidadeTextBox.IdMunicipio > 0;
        }

        /// <summary>
        /// Overwrites the street type, street, district and city with the address returned for the
        /// CEP, without checking what was already typed.
        /// </summary>
        private void cepTextBox_CEPChanged(Endereco endereco)
        {
            this.tipoLogradouroComboBox.SelectedEnumValue = endereco.TipoLogradouro;
            this.enderecoTextBox.Text = endereco.Logradouro;
            this.bairroTextBox.Text = endereco.Bairro;
            this.cidadeTextBox.IdMunicipio = endereco.IdCidade;
        }
        #endregion

        /// <summary>
        /// Redirects focus from this control. During inclusion it goes to the payment period. With
        /// payroll it goes to the reajuste control, or to the payment period when that control is
        /// missing. Otherwise it goes to the salary type.
        /// </summary>
        private void selecionaFocusSalarioTextBox_GotFocus(object sender, EventArgs e)
        {
            if (this.Editor.EmInclusao)
                this.tipoPeriodoPagtoComboBox.Focus();
            else if (PossuiFolha)
            {
                if (this.reajusteUserControl != null)
                    this.reajusteUserControl.Focus();
                else
                    this.tipoPeriodoPagtoComboBox.Focus();
            }
            else
                this.tipoSalarioComboBox.Focus();
        }
    }
}
