/*
 * Drives the employee register screen's commands, validators, history dialogs and startup
 * arguments. Command update handlers enable actions by company, module (Folha or Ponto) and
 * register type. Tab selection loads each history tab lazily through the carregouTab flags, and
 * the history buttons open a dialog for the employee in Editor.Selecionados[0]. MainForm_Load
 * reads the "T", report and record-selection arguments to pick a register mode or a record to
 * edit. The copy commands clone the initial state of the selected employee into a new inclusion
 * and then refill its history fields from the source.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

using WK;
using WK.Objetos;
using WK.Radar;
using WK.Radar.eSocial;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Windows;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using WKLConxNet;

namespace DFFunc
{
    public partial class MainForm : RadarMainForm, IVerificardorInconsistenciaseSocialForm, IGDIntegracaoNet, IBaseIntegracaoNet, IIntegracaoOcorrenciasNet
    {
        private void empregadoMovimentoCommand_CommandExecute(object sender, EventArgs e)
        {
            // The hard cast assumes at least one selected record and that it is a Funcionario;
            // otherwise indexing or casting throws before the program is launched.
            var funcionarioRegistro = (Funcionario)Editor.Selecionados[0].Editado;
            const string nomePrograma = "FPFunc.exe";
            // Launches the Folha program with the employee's code passed under the "W" key built
            // by BaseForm.GetParametros.
            RadarWinApp.ExecutaProgramaRadar(Modulo.Folha, nomePrograma, BaseForm.GetParametros<uint>("W", funcionarioRegistro.Codigo));
        }

        private void exportacaoRepsCommand_CommandUpdate(object sender, CommandUpdateEventArgs e)
        {
            // Export to REPs needs an open company, the Ponto module and the Empregado register
            // type; autonomous and third-party registers leave it disabled.
            e.Enabled = RadarInstance.TemEmpresaAberta && PossuiPonto && TipoCadastroEmpregado == TipoCadastroEmpregado.Empregado;
        }

        private void empregadoMovimentoCommand_CommandUpdate(object sender, CommandUpdateEventArgs e)
        {
            // Same gate as the REP export, but tied to the Folha module instead of Ponto.
            e.Enabled = RadarInstance.TemEmpresaAberta && PossuiFolha && TipoCadastroEmpregado == TipoCadastroEmpregado.Empregado;
        }

        /// <summary>
        /// The import and export commands below depend only on the module, not on an open company
        /// or the register type: additional and dependent data follow Folha, and Ponto additionals
        /// follow Ponto.
        /// </summary>
        private void importacaoAdicionalFolhaCommand_CommandUpdate(object sender, CommandUpdateEventArgs e)
        {
            e.Enabled = PossuiFolha;
        }

        private void importacaoDependenteCommand_CommandUpdate(object sender, CommandUpdateEventArgs e)
        {
            e.Enabled = PossuiFolha;
        }

        private void importacaoAdicionalPontoCommand_CommandUpdate(object sender, CommandUpdateEventArgs e)
        {
            e.Enabled = PossuiPonto;
        }

        private void exportacaoAdicionalPontoCommand_CommandUpdate(object sender, CommandUpdateEventArgs e)
        {
            e.Enabled = PossuiPonto;
        }

        private void exportacaoDependenteCommand_CommandUpdate(object sender, CommandUpdateEventArgs e)
        {
            e.Enabled = PossuiFolha;
        }

        private void exportacaoAdicionalFolhaCommand_CommandUpdate(object sender, CommandUpdateEventArgs e)
        {
            e.Enabled = PossuiFolha;
        }

        private void propriedadesCommand_CommandExecute(object sender, EventArgs e)
        {
            // The using block disposes the dialog after it closes, whatever result it returns.
            using (var form = new PropriedadesForm())
            {
                form.BizFuncionario = Editor.Biz;

                // Properties are read once before and once after the modal dialog, so the refresh
                // below runs only when the two reads compare as different with !=.
                var propriedadesOrigem = Editor.Biz.LePropriedadesCadastro();

                form.ShowDialog(FindForm());

                var propriedadesNovo = Editor.Biz.LePropriedadesCadastro();

                if (propriedadesOrigem != propriedadesNovo)
                {
                    AlteraPropriedades(propriedadesNovo);
                }
            }
        }

        /// <summary>
        /// Refreshes the application through RadarWinApp.Current.Atualiza, then re-applies the
        /// marital-status rule for the regime combo box.
        /// </summary>
        private void AlteraPropriedades(PropriedadesCadastroFuncionario propriedades)
        {
            RadarWinApp.Current.Atualiza();

            VerificaRegimeCasamento();
        }

        private void digitoCodigoValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            // The check digit is required only when the register's access form is Automatica; with
            // any other access form the code is accepted as typed.
            bool digitoObrigatorio = Editor.Biz.LePropriedadesCadastro().FormaAcesso == TipoFormaAcesso.Automatica;
            // Starts as valid so the non-automatic path and a correct digit both pass without
            // further steps.
            e.IsValid = true;

            if (digitoObrigatorio)
            {
                if (!DigitoVerificador.DigitoValido(codigoTextBox.Text))
                {
                    e.IsValid = false;
                    // A code with a wrong digit is rejected and replaced in the box by the
                    // business layer's next suggested code, so the user sees a valid code to
                    // accept or edit.
                    codigoTextBox.Text = Editor.Biz.SugereNovoCodigoFuncionario().ToString();
                }
            }
        }

        /// <summary>
        /// Mirrors digitoCodigoValidator_CustomValidation for the new-code box, with the same rule
        /// and the same suggestion on failure.
        /// </summary>
        private void digitoNovoCodigoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            bool digitoObrigatorio = Editor.Biz.LePropriedadesCadastro().FormaAcesso == TipoFormaAcesso.Automatica;
            e.IsValid = true;

            if (digitoObrigatorio)
            {
                if (!DigitoVerificador.DigitoValido(novoCodigoTextBox.Text))
                {
                    e.IsValid = false;
                    novoCodigoTextBox.Text = Editor.Biz.SugereNovoCodigoFuncionario().ToString();
                }
            }
        }

        private bool PossuiPermissao(int permissao)
        {
            // A null permission array means no restriction is loaded, so every permission is
            // treated as granted; otherwise the flag at the given index decides.
            return possuiPermissao == null || possuiPermissao[permissao];
        }

        /// <summary>
        /// Re-enables the filial box and any tab page that is currently disabled. Each tab's new
        /// state comes from its own Novo* permission, so a tab can stay disabled after this call.
        /// Tabs already enabled are left as they are.
        /// </summary>
        private void HabilitaCamposFuncionario()
        {
            if (filialTextBox.ReadOnly)
            {
                filialTextBox.ReadOnly = false;
            }

            if (complementosTabPage != null && !complementosTabPage.Enabled)
            {
                complementosTabPage.Enabled = possuiPermissao[PermissoesFuncionario.NovoComplementos];
            }

            if (dependentesTabPage != null && !dependentesTabPage.Enabled)
            {
                dependentesTabPage.Enabled = possuiPermissao[PermissoesFuncionario.NovoDependentes];
            }

            if (dadosBancariosTabPage != null && !dadosBancariosTabPage.Enabled)
            {
                dadosBancariosTabPage.Enabled = possuiPermissao[PermissoesFuncionario.NovoBancos];
            }

            if (salarioTabPage != null && !salarioTabPage.Enabled)
            {
                salarioTabPage.Enabled = possuiPermissao[PermissoesFuncionario.NovoSalario];
            }

            if (contratoTabPage != null && !contratoTabPage.Enabled)
            {
                contratoTabPage.Enabled = possuiPermissao[PermissoesFuncionario.NovoContrato];
            }

            if (temporarioTabPage != null && !temporarioTabPage.Enabled)
            {
                temporarioTabPage.Enabled = possuiPermissao[PermissoesFuncionario.NovoTemporario];
            }
        }

        private void wkTabControl_Selected(object sender, TabControlEventArgs e)
        {
            // Loads only the tab just selected (carregarRestantes is false), so other tabs stay
            // unloaded until they are opened.
            MostraRegistroTabControlSelecionada(wkTabControl.SelectedTab, false);

            if (dadosBancariosTabPage.Enabled &&
                wkTabControl.SelectedTab == dadosBancariosTabPage)
            {
                // Pix keys are offered from the CPF, the mobile phone and the e-mail each time the
                // enabled bank tab is selected.
                dadosBancariosUserControl.SugereChavePix(TipoChavePix.CPF, documentosUserControl.GetCPF());
                // The phone key is "+" followed by the DDD and the number after OnlyNumbers, e.g.
                // DDD 11 and number 987654321 give +11987654321.
                dadosBancariosUserControl.SugereChavePix(TipoChavePix.CelularEmailFront, "+" + dddcelularTextBox.Text.OnlyNumbers() + celularTextBox.Text.OnlyNumbers());
                dadosBancariosUserControl.SugereChavePix(TipoChavePix.Email, emailTextBox.Text);
            }
        }

        private Tuple<ushort, ushort, TipoCategoriaeSocial> GetParamFuncionario(Funcionario funcionario = null)
        {
            // A stored employee (Id above zero) supplies its saved bond, category and eSocial
            // category; null or unsaved records fall back to what is currently typed in the form's
            // boxes.
            if (funcionario != null && funcionario.Id > 0)
            {
                return Tuple.Create(funcionario.CodigoVinculo, funcionario.CodigoCategoria, funcionario.CategoriaeSocial);
            }
            else
            {
                return Tuple.Create(vinculoTextBox.CodigoVinculo, categoriaTextBox.CodigoCategoria, categoriaeSocialTextBox.CategoriaeSocial);
            }
        }

        private void MostraRegistroTabControlSelecionada(IDisposable tabPage, bool carregarRestantes)
        {
            // Without the Folha module none of these tabs are loaded.
            if (!PossuiFolha)
            {
                return;
            }

            // The "as" cast yields null for a non-Funcionario selection, and GetParamFuncionario
            // then reads the screen's boxes instead.
            var funcionario = Editor.Selecionados[0].Editado as Funcionario;

            // The salary parameters are refreshed on every visit to the salary tab, including
            // during inclusion, unlike the record loads below.
            if (tabPage == salarioTabPage)
            {
                reajusteUserControl.SetParam(GetParamFuncionario(funcionario));
            }

            // History records exist only for saved employees, so nothing is loaded while a new
            // record is being included.
            if (!Editor.EmInclusao)
            {
                // Each flag limits the load to one time per tab. carregarRestantes true loads
                // every tab not yet loaded. The single | works on two plain bool comparisons, so
                // it gives the same result as ||.
                if (!carregouTabSalarios && ((tabPage == salarioTabPage) | carregarRestantes))
                {
                    reajusteUserControl.OnMostraRegistros(funcionario, HistoricoEdicao.Inicio);
                    carregouTabSalarios = true;
                }

                if (!carregouTabComplementos && ((tabPage == complementosTabPage) | carregarRestantes))
                {
                    // The complements and temporary tabs receive HistoricoEdicao rather than the
                    // employee object used by the other tabs.
                    complementosUserControl.OnMostraRegistros(HistoricoEdicao, HistoricoEdicao.Inicio);
                    carregouTabComplementos = true;
                }

                if (!carregouTabDependentes && ((tabPage == dependentesTabPage) | carregarRestantes))
                {
                    dependentesUserControl.OnMostraRegistros(funcionario, HistoricoEdicao.Inicio);
                    carregouTabDependentes = true;
                }

                if (!carregouTabContrato && ((tabPage == contratoTabPage) | carregarRestantes))
                {
                    contratoUserControl.OnMostraRegistros(funcionario, HistoricoEdicao.Inicio);
                    carregouTabContrato = true;
                }

                if (!carregouTabTemporario && ((tabPage == temporarioTabPage) | carregarRestantes))
                {
                    temporarioUserControl.OnMostraRegistros(HistoricoEdicao);
                    carregouTabTemporario = true;
                }
            }
        }

        private void historicoCentroCustoButton_Click(object sender, EventArgs e)
        {
            var funcionario = Editor.Selecionados[0].Editado as Funcionario;

            // TemValor gates the dialog: with stored cost centers it opens the history editor on
            // them, otherwise a message names the register's screen description.
            if (funcionario.CentrosCusto.TemValor)
            {
                using (var form = new CentroCustoHistoricoForm(funcionario, true))
                {
                    form.Historicos = funcionario.CentrosCusto.Itens;

                    form.ShowDialog(this);
                }
            }
            else
            {
                MessageBox(string.Format("Este {0} ainda não possui centros de custos armazenados.", Funcionario.DescricaoTela));
            }
        }

        private void historicoLotacaoButton_Click(object sender, EventArgs e)
        {
            var funcionario = Editor.Selecionados[0].Editado as Funcionario;

            if (funcionario.Lotacoes.TemValor)
            {
                // Lotations reuse the generic third-party history form, filtered to Lotacao and
                // given its own title.
                var filtro = new TerceiroFiltro() { Lotacao = true };

                using (var form = new TerceiroHistoricoForm(funcionario, "Histórico de Lotações", filtro, true))
                {
                    form.Historicos = funcionario.Lotacoes.Itens;

                    form.ShowDialog(this);
                }
            }
            else
            {
                MessageBox(string.Format("Este {0} ainda não possui lotações armazenadas.", Funcionario.DescricaoTela));
            }
        }

        private void historicoDepartamentobutton_Click(object sender, EventArgs e)
        {
            var funcionario = Editor.Selecionados[0].Editado as Funcionario;

            if (funcionario.Departamentos.TemValor)
            {
                using (var form = new DepartamentoHistoricoForm(funcionario, true))
                {
                    form.Historicos = funcionario.Departamentos.Itens;

                    form.ShowDialog(this);
                }
            }
            else
            {
                MessageBox(string.Format("Este {0} ainda não possui departamentos armazenados.", Funcionario.DescricaoTela));
            }
        }

        private void historicoEscalasButton_Click(object sender, EventArgs e)
        {
            var funcionario = Editor.Selecionados[0].Editado as Funcionario;

            if (funcionario.Escalas.TemValor)
            {
                // Unlike the other history forms, the schedule form takes an extra third argument,
                // passed here as false.
                using (var form = new EscalasHistoricoForm(funcionario, true, false))
                {
                    form.Historicos = funcionario.Escalas.Itens;

                    form.ShowDialog(this);
                }
            }
            else
            {
                MessageBox(string.Format("Este {0} ainda não possui escalas armazenadas.", Funcionario.DescricaoTela));
            }
        }

        private void historicoCargoButton_Click(object sender, EventArgs e)
        {
            var funcionario = Editor.Selecionados[0].Editado as Funcionario;

            // Same pattern as the other history buttons: open the dialog with the stored items, or
            // explain that none exist.
            if (funcionario.Cargos.TemValor)
            {
                using (var form = new CargoHistoricoForm(funcionario, true))
                {
                    form.Historicos = funcionario.Cargos.Itens;

                    form.ShowDialog(this);
                }
            }
            else
            {
                MessageBox(string.Format("Este {0} ainda não possui cargos armazenados.", Funcionario.DescricaoTela));
            }
        }

        private void historicoVinculoButton_Click(object sender, EventArgs e)
        {
            var funcionario = Editor.Selecionados[0].Editado as Funcionario;

            if (funcionario.Vinculos.TemValor)
            {
                using (var form = new VinculoHistoricoForm(funcionario, true))
                {
                    form.Historicos = funcionario.Vinculos.Itens;

                    form.ShowDialog(this);
                }
            }
            else
            {
                MessageBox(string.Format("Este {0} ainda não possui vínculos armazenados.", Funcionario.DescricaoTela));
            }
        }

        private void historicoCategoriaButton_Click(object sender, EventArgs e)
        {
            var funcionario = Editor.Selecionados[0].Editado as Funcionario;

            if (funcionario.Categorias.TemValor)
            {
                using (var form = new CategoriaHistoricoForm(funcionario, true))
                {
                    form.Historicos = funcionario.Categorias.Itens;

                    form.ShowDialog(this);
                }
            }
            else
            {
                MessageBox(string.Format("Este {0} ainda não possui categorias armazenadas.", Funcionario.DescricaoTela));
            }
        }

        private void historicoOcorrenciaButton_Click(object sender, EventArgs e)
        {
            var funcionario = Editor.Selecionados[0].Editado as Funcionario;

            if (funcionario.Ocorrencias.TemValor)
            {
                using (var form = new OcorrenciaHistoricoForm(funcionario, true))
                {
                    form.Historicos = funcionario.Ocorrencias.Itens;

                    form.ShowDialog(this);
                }
            }
            else
            {
                MessageBox(string.Format("Este {0} ainda não possui ocorrências armazenadas.", Funcionario.DescricaoTela));
            }
        }

        private void historicoSindicatoButton_Click(object sender, EventArgs e)
        {
            var funcionario = Editor.Selecionados[0].Editado as Funcionario;

            if (funcionario.Sindicatos.TemValor)
            {
                using (var form = new SindicatoHistoricoForm(funcionario, true))
                {
                    form.Historicos = funcionario.Sindicatos.Itens;

                    form.ShowDialog(this);
                }
            }
            else
            {
                MessageBox(string.Format("Este {0} ainda não possui sindicatos armazenados.", Funcionario.DescricaoTela));
            }
        }

        private bool SetFuncionario()
        {
            // A code of zero is treated as "no code typed" and skips the lookup.
            var codigo = GetCodigo();

            if (codigo != 0)
            {
                // Existe returns the employee for that code or null; only a found employee is put
                // into edit mode, and the method then reports true.
                var funcionario = Editor.Biz.Existe(codigo, true);

                if (funcionario != null)
                {
                    Editor.EditaRegistros(new object[] { funcionario }, false);

                    return true;
                }
            }

            return false;
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // The "T" argument selects the register mode: EMP, AUT and TER are fixed modes, and
            // any other value is read as a preliminary-admission id.
            var tipoPessoasArg = RadarWinApp.GetArgumento("T");

            if (!string.IsNullOrEmpty(tipoPessoasArg))
            {
                switch (tipoPessoasArg)
                {
                    case "EMP":
                        TipoCadastroEmpregado = TipoCadastroEmpregado.Empregado;
                        // In employee mode both the window title and the app name use the plural
                        // upper-case screen description.
                        WinApp.Current.Titulo = Funcionario.DescricaoTelaPluralUpper;
                        WinApp.Current.Nome = Funcionario.DescricaoTelaPluralUpper;
                        break;
                    case "AUT":
                        // As Cadastros > Autônomos: the register, its titles and a new inclusion with its own next code.
                        cadastrarAutonomosCommand_CommandExecute(this, EventArgs.Empty);
                        break;
                    case "TER":
                        // Third-party mode runs the same command as the menu entry for third
                        // parties.
                        cadastrarTerceirosCommand_CommandExecute(this, EventArgs.Empty);
                        break;
                    default:
                        {
                            //este argumento é informado quando acessa pelo formulário de admissao (WK.Folha.AdmissaoPreliminarWindows.AdmissaoPreliminarForm : FormularioAdmissaoPreliminarForm)
                            var admissaoArg = admissaoPreliminarTextBox.AdmissaoPreliminarBiz.Le(tipoPessoasArg.ParaUint());

                            // An id that finds no preliminary admission leaves the form unchanged.
                            if (admissaoArg != null)
                            {
                                admissaoPreliminarTextBox.IdAdmissao = admissaoArg.Id;
                                // The admission id is stored before the form is filled from the
                                // admission's data.
                                PreecheDadosAdmissaoPreliminar(admissaoArg);
                            }
                            break;
                        }
                }
            }

            var parametro = ParametroRelatorio;

            // The report parameter is a "|"-separated list of codes, e.g. "12|34" adds 12 and 34
            // to CodigosEdicao. uint.Parse throws on an empty or non-numeric segment such as in
            // "12||34".
            if (!string.IsNullOrEmpty(parametro))
            {
                foreach (var item in parametro.Split('|'))
                {
                    CodigosEdicao.Add(uint.Parse(item));
                }

                // After the codes are queued, the code typed in the form is looked up and opened
                // if it exists.
                SetFuncionario();
            }

            var parametroSelecao = ParametroSelecionarRegistro;

            if (!string.IsNullOrEmpty(parametroSelecao))
            {
                // The selection parameter needs at least two "|" segments. The second is the
                // record id and an optional third is a TipoIdRegistroeSocial value. For example,
                // "x|250" edits id 250 without changing the register type.
                var args = parametroSelecao.Split('|');
                var id = args[1].ParaUint();

                if (args.Length > 2)
                {
                    // Values outside the three handled cases leave TipoCadastroEmpregado as it
                    // was.
                    switch ((TipoIdRegistroeSocial)args[2].ParaUint())
                    {
                        case TipoIdRegistroeSocial.Avulsos:
                            TipoCadastroEmpregado = TipoCadastroEmpregado.Autonomo;
                            break;
                        case TipoIdRegistroeSocial.Empregados:
                            TipoCadastroEmpregado = TipoCadastroEmpregado.Empregado;
                            break;
                        case TipoIdRegistroeSocial.TrabalhadorTemporario:
                            TipoCadastroEmpregado = TipoCadastroEmpregado.Terceiro;
                            break;
                    }
                }

                // A record not found by id leads to the incomplete-register check instead of
                // opening an editor.
                var funcionario = Editor.Biz.Le(id, true);

                if (funcionario != null)
                {
                    Editor.EditaRegistros(new object[] { funcionario }, false);
                }
                else
                {
                    VerificaCadastroFuncionarioIncompleto();
                }
            }
        }

        private void VerificaRegimeCasamento()
        {
            // The regime combo box is usable only for Casado.
            tipoRegimeCasamentoComboBox.Enabled = estadocivilComboBox.TipoEstadoCivilSelecionado == TipoEstadoCivil.Casado;

            if (!tipoRegimeCasamentoComboBox.Enabled)
            {
                // Any other status resets the regime to NaoInformado, so a regime chosen earlier
                // is not saved with a non-married status.
                tipoRegimeCasamentoComboBox.TipoRegimeCasamentoSelecionado = TipoRegimeCasamento.NaoInformado;
            }
        }

        private void HabilitarDataCasamento()
        {
            // The marriage date box is searched by name through all nested controls of the
            // personal-data tab; if it is absent, nothing changes.
            var controles = dadospessoaisTabPage.Controls.Find("dataCasamentoTextBox", true);

            if (controles != null && controles.Length > 0)
            {
                // Casado, UniaoEstavel and Separado allow a marriage date; every other status
                // disables the box and clears its text.
                controles[0].Enabled = estadocivilComboBox.TipoEstadoCivilSelecionado == TipoEstadoCivil.Casado
                                       || estadocivilComboBox.TipoEstadoCivilSelecionado == TipoEstadoCivil.UniaoEstavel
                                       || estadocivilComboBox.TipoEstadoCivilSelecionado == TipoEstadoCivil.Separado;

                if (!controles[0].Enabled)
                    controles[0].ResetText();
            }
        }

        private void estadocivilComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A change of marital status re-applies both the regime rule and the marriage date
            // rule.
            VerificaRegimeCasamento();
            HabilitarDataCasamento();
        }

        private void escalaCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            // Without the contract control there is no contract type to check, and the validation
            // result is left as it came.
            if (contratoUserControl == null) return;

            // The contract type is read by reflection from the Folha Windows assembly's contract
            // control type and its TipoContrato property.
            var tipoContratoControleType = AssemblyFolhaWindows.GetType("WK.Radar.Folha.Windows.FuncionarioUserControl.ContratosUserControl", true);
            if (tipoContratoControleType == null) return;

            var propertyInfo = tipoContratoControleType.GetProperty("TipoContrato");
            if (propertyInfo == null) return;

            var tipoContrato = (TipoContrato)propertyInfo.GetValue(contratoUserControl, null);

            // Only temporary contracts are restricted: their schedule must not be a partial one.
            if (tipoContrato == TipoContrato.Temporario)
            {
                // A null selected schedule makes the ?. expression null, which is not equal to
                // true, so it passes.
                if (escalaTextBox.EscalaSelecionada?.TemEscalaParcial == true)
                {
                    e.IsValid = false;
                }
            }
        }

        private void SetaIdsCamposHistorico(Funcionario funcOriginal)
        {
            // Copies the source employee's history-tracked links into the screen controls of the
            // new record.
            filialTextBox.IdFilial = funcOriginal.IdFilial;
            departamentoTextBox.IdDepartamento = funcOriginal.IdDepartamento;
            cargoTextBox.IdCargo = funcOriginal.IdCargo;
            vinculoTextBox.CodigoVinculo = funcOriginal.CodigoVinculo;
            direitosDiretorCheckableTextBox.ItensSelecionados = funcOriginal.DireitosDiretor;
            categoriaTextBox.CodigoCategoria = funcOriginal.CodigoCategoria;
            categoriaeSocialTextBox.CategoriaeSocial = funcOriginal.CategoriaeSocial;
            categoriaeSocialOrigemTextBox.CategoriaeSocial = funcOriginal.CategoriaeSocialOrigem;
            dataAdmissaoOrigemTextBox.Data = funcOriginal.DataAdmissaoOrigem;
            ocorrenciaTextBox.CodigoOcorrencia = funcOriginal.CodigoOcorrencia;
            escalaTextBox.IdEscala = funcOriginal.IdEscala;
            tipoTurmaComboBox.TipoTurmaSelecionado = funcOriginal.TipoTurmaEscala;
            centroCustoTextBox.IdCentro = funcOriginal.IdCentroCusto;
            lotacaoTextBox.IdTerceiro = funcOriginal.IdLotacao;
            sindicatoTextBox.IdSindicato = funcOriginal.IdSindicato;
            tabelasFeriadosComboBox.IdTabelaSelecionada = funcOriginal.IdTabelaFeriados;
            // Reads the corporate name from the filial selected by the IdFilial assignment above,
            // so it must come after that line.
            labelRazaoSocial.Text = filialTextBox.FilialSelecionada.RazaoSocial;
            // The admission date is set to today's date, not copied from the source.
            dataAdmissaoTextBox.Data = WK.DateTimeHelper.Now.Date;
        }

        private void SetaIdsCamposHistoricoCopiaFiel(Funcionario funcOriginal)
        {
            // A faithful copy runs the plain copy first, then adds name, birth date and the
            // documents control's fields.
            SetaIdsCamposHistorico(funcOriginal);
            nomeTextBox.Text = funcOriginal.Nome;
            nascimentoTextBox.Data = funcOriginal.DataNascimento;
            documentosUserControl.SetaIdsCamposHistoricoCopiaFiel(funcOriginal);
        }

        private void LimpaFuncionarioParaCopia(Action<Funcionario> action, Action<Funcionario> actionCamposHistorico)
        {
            // Uses the selection's Inicial state, so unsaved edits on screen are not carried into
            // the copy.
            var selecionado = Editor.Selecionados[0].Inicial as Funcionario;
            // The copy constructor builds the new record from the source before the given action
            // clears it.
            var novo = new Funcionario(selecionado);
            action(novo);
            // The cleared clone is opened for editing, with a third argument set to true that the
            // command handlers do not otherwise pass.
            Editor.EditaRegistros(new object[] { novo }, false, true);
            // Control values are then filled from the source record, not from the cleared clone.
            actionCamposHistorico(selecionado);
            // Contract type and eSocial category are reset to Consultoria and Nenhum, and the
            // filial box is re-enabled for the copy.
            OnTipoContratoChanged(TipoContrato.Consultoria);
            OnTipoCategoriaeSocialChanged(TipoCategoriaeSocial.Nenhum);
            filialTextBox.Enabled = true;
        }

        private void copiarEmpregadoCommand_CommandExecute(object sender, EventArgs e)
        {
            LimpaFuncionarioParaCopia(x => x.LimpaFuncionarioParaCopia(), SetaIdsCamposHistorico);
        }

        private void copiarEmpregadoFielmenteCommand_CommandExecute(object sender, EventArgs e)
        {
            LimpaFuncionarioParaCopia(x => x.LimpaFuncionarioParaCopiaFiel(), SetaIdsCamposHistoricoCopiaFiel);
        }

        private void copiarEmpregadoCommand_CommandUpdate(object sender, CommandUpdateEventArgs e)
        {
            // Copying needs an open company and is disabled while a record is already being
            // included.
            e.Enabled = RadarInstance.TemEmpresaAberta && !Editor.EmInclusao;
        }
    }
}
