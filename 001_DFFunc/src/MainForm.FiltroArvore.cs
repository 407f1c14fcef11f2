/*
 * Builds the employee screen's filter, tab layout, field-enabling rules and temporary save of an
 * employee still being typed. CriaFiltro builds one filter helper per opened company, and the
 * tree-selection handlers pass the editor's current records into that helper, reapply the filter
 * and reload the grid. Command-update handlers and validators work out which document,
 * foreign-worker and former-employer fields are enabled from the current combo and text values.
 * The apply button writes the record being typed and its photo through a serializer, and
 * VerificaCadastroFuncionarioIncompleto later offers to resume or discard that record before
 * starting a new inclusion. OnFechouEmpresa removes the dynamic controls and tab pages when the
 * company closes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Schema;
using System.Xml.Serialization;

using WK;
using WK.Objetos;
using WK.Radar;
using WK.Radar.Data;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Windows;
using WK.Windows.Filtro;
using WK.Windows.Filtro.Enums;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using WK.Radar.eSocial;
using WKLConxNet;

namespace DFFunc
{
    public partial class MainForm : RadarMainForm, IVerificardorInconsistenciaseSocialForm, IGDIntegracaoNet, IBaseIntegracaoNet, IIntegracaoOcorrenciasNet
    {
        #region eventos
        /// <summary>
        /// Returns at once when the current helper was built for the same company, so reopening
        /// that company keeps the existing helper, its form and any filter values already typed.
        /// Otherwise a new helper is built, and its EmpresaAtual is what this guard checks on the
        /// next call.
        /// </summary>
        private void CriaFiltro(EmpresaEventArgs e)
        {
            if (filtroHelper != null && ((AbreEmpresaResult)filtroHelper.EmpresaAtual).Empresa == e.Empresa.Empresa)
            {
                return;
            }
            filtroHelper = new FiltroHelper<FuncionarioSimplificado>("FiltroEmpregado", e.Empresa);
            filtroHelper.OnFiltrar += new FiltroHelper<FuncionarioSimplificado>.OnFiltrarEvent(filtroHelper_OnFiltrar);

            // Each AdicionaCampo call pairs a FuncionarioSimplificado member with a label and a
            // named control, and the chained calls add options. Value-typed members are cast to
            // IComparable so every selector returns the same type.
            filtroHelper.AdicionaCampo(x => (IComparable)x.IdFilial)
                .ComDescricao("Filial: ")
                .ComControl("emp_filial").F4TextBoxSelecaoMultipla<Filial, FilialTextBoxSelecaoMultipla>(y => y.Id, null);

            filtroHelper.AdicionaCampo(x => (IComparable)x.Codigo)
                .ComPrioridade(PrioridadeFiltro.Alta)
                .ParaFiltragem(TipoFiltro.Restricao)
                .ComDescricao("Código: ")
                .ComControl("emp_codigo").NumericTextBox<uint>();

            filtroHelper.AdicionaCampo(x => (IComparable)x.NumeroFicha)
                .ComPrioridade(PrioridadeFiltro.Alta)
                .ParaFiltragem(TipoFiltro.Restricao)
                .ComDescricao("Ficha: ")
                .ComControl("emp_ficha").NumericTextBox<uint>();

            filtroHelper.AdicionaCampo(x => x.Nome)
                .ParaFiltragem(TipoFiltro.Completa)
                .ComDescricao("Nome: ")
                .ComControl("emp_nome").WKTextBox();

            // The PIS and CPF masks each hold 11 digits: 3+5+2+1 for PIS and 3+3+3+2 for CPF.
            filtroHelper.AdicionaCampo(x => x.PisPasep)
                .ComPrioridade(PrioridadeFiltro.Alta)
                .ComDescricao("Pis/Pasep: ")
                .ComControl("emp_pis").MaskedTextBox("###.#####.##-#", true);

            filtroHelper.AdicionaCampo(x => x.CPFFormatado)
                .ComPrioridade(PrioridadeFiltro.Alta)
                .ComDescricao("CPF: ")
                .ComControl("emp_cpf").MaskedTextBox("###.###.###-##", true);

            filtroHelper.AdicionaCampo(x => (IComparable)x.DataNascimento)
                .ComPrioridade(PrioridadeFiltro.Alta)
                .ParaFiltragem(TipoFiltro.Restricao)
                .ComDescricao("Data Nascimento: ")
                .ComControl("emp_nasc").DataTextBox(TipoDataTextBox.Ate);

            filtroHelper.AdicionaCampo(x => (IComparable)x.DataAdmissao)
                .ComPrioridade(PrioridadeFiltro.Alta)
                .ParaFiltragem(TipoFiltro.Restricao)
                .ComDescricao("Data Admissão: ")
                .ComControl("emp_adm").DataTextBox(TipoDataTextBox.Ate);

            filtroHelper.AdicionaCampo(x => (IComparable)x.DataDemissao)
                .ComPrioridade(PrioridadeFiltro.Alta)
                .ParaFiltragem(TipoFiltro.Restricao)
                .ComDescricao("Data Demissão: ")
                .ComControl("emp_dem").DataTextBox(TipoDataTextBox.Ate);

            filtroHelper.AdicionaCampo(x => (IComparable)x.TipoPeriodoPagamento)
                .ComPrioridade(PrioridadeFiltro.Alta)
                .ComDescricao("Tipo Pagto.: ")
                .ComControl("emp_pp").BaseEnumComboBox<TipoPeriodoPagamento>(false, null, true);

            filtroHelper.AdicionaCampo(x => (IComparable)x.IdCargo)
                .ComDescricao("Cargo: ")
                .ComControl("emp_cargo").F4TextBoxSelecaoMultipla<Cargo, CargoTextBoxSelecaoMultipla>(y => y.Id, null);

            filtroHelper.AdicionaCampo(x => (IComparable)x.IdDepartamento)
                .ComDescricao("Departamento: ")
                .ComControl("emp_depto").F4TextBoxSelecaoMultipla<Departamento, DepartamentoTextBoxSelecaoMultipla>(y => y.Id, null);

            filtroHelper.AdicionaCampo(x => (IComparable)x.IdCentroCusto)
                .ComDescricao("Centro Custo: ")
                .ComControl("emp_cc").F4TextBoxSelecaoMultipla<CentroCusto, CentroCustoTextBoxSelecaoMultipla>(y => y.Id, null);

            filtroHelper.AdicionaCampo(x => (IComparable)x.IdEscala)
                .ComDescricao("Escala: ")
                .ComControl("emp_esc").F4TextBoxSelecaoMultipla<Escala, EscalaTextBoxSelecaoMultipla>(y => y.Id, null);

            filtroHelper.AdicionaCampo(x => (IComparable)x.IdSindicato)
                .ComDescricao("Sindicato: ")
                .ComControl("emp_sind").F4TextBoxSelecaoMultipla<SindicatoBase, SindicatoTextBoxSelecaoMultipla>(y => y.Id, null);

            // The form is built only after every field is registered, so it contains all of the
            // fields above. Its help file path comes from the install directory and the module
            // name.
            filtroForm = filtroHelper.MontarForm("Filtro de Empregados",
                RadarInstalacao.DiretorioAjuda, RadarInstance.Modulo.ToString() + ".ContextHelp");
        }

        /// <summary>
        /// With PossuiFolha the control is rebuilt with 15 pages, and the time-clock page is added
        /// as the 16th when PossuiPonto is also set. With only PossuiPonto it gets 10 pages,
        /// leaving out the cedido, intern, apprentice, dependents, contract and temporary pages.
        /// When neither flag is set, the existing pages are left as they are.
        /// </summary>
        private void MontaTabPages()
        {
            if (PossuiFolha)
            {
                wkTabControl.TabPages.Clear();
                wkTabControl.TabPages.Add(dadospessoaisTabPage);
                wkTabControl.TabPages.Add(documentosTabPage);
                wkTabControl.TabPages.Add(estrangeirosTabPage);
                wkTabControl.TabPages.Add(complementosTabPage);
                wkTabControl.TabPages.Add(cedidoTabPage);
                wkTabControl.TabPages.Add(estagiarioTabPage);
                wkTabControl.TabPages.Add(aprendizTabPage);
                wkTabControl.TabPages.Add(dependentesTabPage);
                wkTabControl.TabPages.Add(dadosBancariosTabPage);
                wkTabControl.TabPages.Add(salarioTabPage);
                wkTabControl.TabPages.Add(enderecoTabPage);
                wkTabControl.TabPages.Add(contratoTabPage);
                wkTabControl.TabPages.Add(temporarioTabPage);
                wkTabControl.TabPages.Add(observacoesTabPage);
                wkTabControl.TabPages.Add(webTabPage);

                if (PossuiPonto)
                {
                    wkTabControl.TabPages.Add(pontoTabPage);
                }
            }
            else if (PossuiPonto)
            {
                wkTabControl.TabPages.Clear();
                wkTabControl.TabPages.Add(dadospessoaisTabPage);
                wkTabControl.TabPages.Add(documentosTabPage);
                wkTabControl.TabPages.Add(estrangeirosTabPage);
                wkTabControl.TabPages.Add(complementosTabPage);
                wkTabControl.TabPages.Add(dadosBancariosTabPage);
                wkTabControl.TabPages.Add(salarioTabPage);
                wkTabControl.TabPages.Add(enderecoTabPage);
                wkTabControl.TabPages.Add(observacoesTabPage);
                wkTabControl.TabPages.Add(webTabPage);
                wkTabControl.TabPages.Add(pontoTabPage);
            }

            // The extra-fields page is created whatever the flags are, and it is not added to
            // wkTabControl here.
            infoPlusTabPage = CamposExtra.CreateTabPage();
        }

        private void OnFechouEmpresa(object sender, EmpresaEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // The window is locked so that the teardown below does not repaint piece by piece. It
            // is unlocked after the editor is emptied.
            Win32.LockWindowUpdate(this);

            if (componentesDinamicos != null)
            {
                // Each dynamic control is removed from the validator and from both data binders
                // before the container is disposed, so none of them keeps a reference to a
                // disposed control.
                foreach (dynamic c in componentesDinamicos.Components)
                {
                    Control control = c as Control;

                    if (control != null)
                    {
                        formValidatorFuncionario.Validators.RemoveControl(control);
                        formDataBinder.RemoveControl(control);
                        formDataBinderInfoAdic.RemoveControl(control);
                    }
                }

                componentesDinamicos.Dispose();
                componentesDinamicos = null;
                // These pages are disposed and set to null only when dynamic components existed.
                // The null-conditional calls allow for pages that are already gone.
                dependentesTabPage?.Dispose();
                dependentesTabPage = null;
                contratoTabPage?.Dispose();
                contratoTabPage = null;
                temporarioTabPage?.Dispose();
                temporarioTabPage = null;
                estagiarioTabPage?.Dispose();
                estagiarioTabPage = null;
                aprendizTabPage?.Dispose();
                aprendizTabPage = null;
                pontoTabPage?.Dispose();
                pontoTabPage = null;
                possuiPermissaoReajusteSalarial = false;
            }

            // The editor gets an empty list whether or not dynamic components existed, so no
            // employees stay listed after the company closes.
            Editor.SetDataSource(new ArrayList());
            Win32.UnlockWindowUpdate();
            Cursor = Cursors.Default;
        }

        private void treeView_SelecionouDepartamento(object sender, DepartamentoTreeViewEventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            // When departments are given, the editor loads their employees first. Its DataSource
            // then becomes the filter's source and the filter is applied again. When no
            // departments are given, only the grid is reloaded.
            if (e.Departamentos != null)
            {
                Editor.OnDepartamentoSelecionado(e.Departamentos);

                var dataSource = (Editor.DataSource as IEnumerable).OfType<FuncionarioSimplificado>();
                filtroHelper.SetDataSource(dataSource);
                filtroHelper.FiltrarCampos();
            }

            wkGrid.Reload();
            Cursor = Cursors.Default;
        }

        private void treeView_SelecionouElementoRaiz(object sender, TreeViewEventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            FuncionarioRegistroEditor editor = this.Editor;
            // When the filter already has data, every simplified employee is fetched again and
            // merged into it by Id. The filtered result, not the full list, is then passed to the
            // editor.
            if (filtroHelper.DataSource != null)
            {
                var todos = editor.Biz.BuscaSimplificado();
                filtroHelper.AtualizaRegistros(x => (IComparable)x.Id, todos);

                var lst = filtroHelper.FiltrarCampos().ToList();
                editor.OnRootSelecionado(lst);
                wkGrid.Reload();
            }
            else
            {
                // With no filter data yet, the editor must fill its DataSource first. Only then is
                // that list handed to filtroHelper, which is why the order is reversed compared
                // with the branch above.
                editor.OnRootSelecionado(null);
                wkGrid.Reload();
                var dataSource = (Editor.DataSource as IEnumerable).OfType<FuncionarioSimplificado>();
                filtroHelper.SetDataSource(dataSource);
                filtroHelper.FiltrarCampos();
            }

            Cursor = Cursors.Default;
        }

        private void endereconroCommand_CommandUpdate(object sender, CommandUpdateEventArgs e)
        {
            if (RadarInstance.TemEmpresaAberta)
            {
                // While a company is open, a number of "0" is shown as "s/n" on every command
                // update.
                if (nroTextBox.Text == "0")
                    nroTextBox.Text = "s/n";
            }
        }

        private void nacionalidadeCommand_CommandUpdate(object sender, CommandUpdateEventArgs e)
        {
            if (RadarInstance.TemEmpresaAberta)
            {
                // Without permission for foreign-worker data the handler returns early, so
                // e.Enabled and the foreign-worker fields keep their current state.
                if (!possuiPermissao[(int)TipoInfoFuncionario.Estrangeiros])
                    return;

                // The command and the foreign-worker fields are enabled for a foreign nationality.
                // When the command is disabled, the foreign-worker fields are also emptied.
                bool enabled = nacionalidadeComboBox.TipoNacionalidadeSelecionado == TipoNacionalidade.Estrangeira;
                e.Enabled = enabled;
                dadosEstrangeiroUserControl.HabilitaCampos(enabled);
                if (!enabled)
                {
                    dadosEstrangeiroUserControl.LimpaCampoEstrangeiro();
                }
            }
        }

        private void certreservistaCommand_CommandUpdate(object sender, CommandUpdateEventArgs e)
        {
            if (RadarInstance.TemEmpresaAberta)
            {
                // Without document permission the handler returns early and leaves e.Enabled and
                // the renewal box unchanged.
                if (!possuiPermissao[(int)TipoInfoFuncionario.Documentos])
                    return;

                TipoSexo sexo = sexoComboBox.TipoSexoSelecionado;

                // The reservist certificate is disabled for women and for foreign men. It is
                // enabled in the remaining cases, such as Brazilian men.
                if (sexo == TipoSexo.Feminino || (sexo == TipoSexo.Masculino &&
                        nacionalidadeComboBox.TipoNacionalidadeSelecionado == TipoNacionalidade.Estrangeira))
                {
                    e.Enabled = false;
                    documentosUserControl.HabilitaRenovacaoTextBox(false);
                }
                else
                {
                    e.Enabled = true;
                    documentosUserControl.HabilitaRenovacaoTextBox(true);
                }
            }
        }

        /// <summary>
        /// Acts only when the typed code is greater than zero and differs from the edited
        /// employee's code. The lookup includes inactive branches and every exclusion state, so
        /// codes in use anywhere are found.
        /// </summary>
        private void codigoTextBox_RegistroChanged(object sender, EventArgs e)
        {
            uint codigo = Conversao.ParaUint(codigoTextBox.Text);
            Funcionario funcionario = Editor.Selecionados[0].Editado as Funcionario;

            if (codigo > 0 && codigo != funcionario.Codigo)
            {
                Cursor = Cursors.WaitCursor;

                try
                {
                    FuncionarioFiltro filtro = new FuncionarioFiltro();
                    filtro.IncluirFiliaisInativas = true;
                    filtro.TipoExcluido = TipoExcluido.Todos;
                    filtro.AdicionaCodigoFuncionario(codigo);

                    Funcionario funcSelecionado = null;
                    var lst = Editor.Biz.Busca(filtro, true, false);

                    // When exactly one employee matches and its branch is not among the company's
                    // active branches, the user is warned, a suggested new code replaces the typed
                    // one and the selection is cleared. No match, or more than one, leaves
                    // funcSelecionado null.
                    if (lst.Length == 1)
                    {
                        if (Array.IndexOf(RadarInstance.EmpresaAtual.FiliaisAtivas, lst[0].IdFilial) == -1)
                        {
                            MessageBox("O código informado já está sendo utilizado por outra filial", RadarWinApp.Current.Nome, MessageBoxIcon.Information);
                            codigoTextBox.Text = Editor.Biz.SugereNovoCodigoFuncionario().ToString();
                            codigoTextBox.RegistroSelecionado = null;
                            return;
                        }
                        funcSelecionado = lst[0];
                    }

                    if (funcSelecionado != null)
                    {
                        var dataSource = (IList)Editor.DataSource;
                        // IndexOf compares using Equals, so whether a repeated lookup adds a
                        // second row depends on how FuncionarioSimplificado defines equality.
                        FuncionarioSimplificado funcionarioSimplificado = new FuncionarioSimplificado(funcSelecionado);
                        if (dataSource.IndexOf(funcionarioSimplificado) == -1)
                        {
                            dataSource.Add(funcionarioSimplificado);
                        }

                        Editor.EditaRegistros(new object[] { funcSelecionado }, false);
                    }
                    else
                    {
                        // When no single employee is found, a new inclusion starts unless one is
                        // already running. The typed code is saved and written back because
                        // OnInclusao resets the fields.
                        if (!Editor.EmInclusao)
                        {
                            string codigoText = codigoTextBox.Text;
                            Editor.OnInclusao();
                            codigoTextBox.Text = codigoText;
                        }
                    }
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Before the base class clears the controls, the photo is cleared and the complement,
        /// contract, dependents and salary pages are marked as not loaded.
        /// </summary>
        protected override void LimpaCampoControle(Control control)
        {
            fotofuncionarioUserControl.Image = null;
            carregouTabComplementos =
            carregouTabContrato =
            carregouTabDependentes =
            carregouTabSalarios = false;
            base.LimpaCampoControle(control);
        }

        private void nascimentoDataMaiorValidation(object sender, CustomValidationEventArgs e)
        {
            // A zeroed date means the field is empty and passes. Any other date must not be after
            // now; for example, tomorrow's date fails.
            if (nascimentoTextBox.Data.EhDataZerada())
            {
                e.IsValid = true;
                return;
            }

            e.IsValid = nascimentoTextBox.Data <= DateTimeHelper.Now;
        }

        private void tipoLogradouroCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            // Fails when no type is selected, or when Vazio is selected while an address is typed.
            // Vazio with an empty address passes. The handler never sets IsValid to true, so in
            // the other cases the incoming value stands.
            if (tipoLogradouroComboBox.SelectedEnumValue == null ||
                ((TipoLogradouro)tipoLogradouroComboBox.SelectedEnumValue == TipoLogradouro.Vazio &&
                !string.IsNullOrEmpty(enderecoTextBox.Text)))
            {
                e.IsValid = false;
            }
        }

        private void filialTextBox_RegistroChanged(object sender, EventArgs e)
        {
            bool enabled = false;

            if (filialTextBox.FilialSelecionada != null)
            {
                // The former-employer fields are unlocked for initial-history branches classified
                // as CEI or CAEPF. The check below also unlocks them for transfer admissions.
                enabled = HistoricoInicial() && (filialTextBox.FilialSelecionada.ClassificacaoTributaria == ClassificacaoTributaria.Cei ||
                    filialTextBox.FilialSelecionada.ClassificacaoTributaria == ClassificacaoTributaria.Caepf);

                // During an inclusion, an empty or "0" sheet number is replaced with the next
                // sheet number for the chosen branch.
                if (Editor.EmInclusao)
                {
                    if ((numfichaTextBox.Text == "0" || numfichaTextBox.Text == ""))
                    {
                        numfichaTextBox.Text = SugereNumeroFicha.ProximoNumeroFicha(filialTextBox.FilialSelecionada.Id).ToString();
                    }
                }

                labelRazaoSocial.Text = filialTextBox.FilialSelecionada.RazaoSocial;
            }
            else
            {
                labelRazaoSocial.Text = "";
            }

            enabled |= HistoricoInicial() && (admissaoComboBox.SelectedIndex == (int)TipoAdmissao.Transferencia ||
                           admissaoComboBox.SelectedIndex == (int)TipoAdmissao.TransferenciaComOnus);

            // Any nonzero transfer type on sucessaoVinculo locks the former-employer fields,
            // overriding both the branch rule and the admission-type rule.
            if ((sucessaoVinculo?.TipoTransferencia ?? default(byte)) > 0)
            {
                enabled = false;
            }

            // The five former-employer controls share one flag, so they are always enabled or
            // disabled together.
            tipoInscricaoComboBox.Enabled =
                inscricaoTextBox.Enabled =
                matriculaEmpresaAnteriorTextBox.Enabled =
                categoriaeSocialOrigemTextBox.Enabled =
                dataAdmissaoOrigemTextBox.Enabled = enabled;

            if (DeveLimparCamposEmpresaOrigem())
            {
                tipoInscricaoComboBox.TipoInscricaoSelecionada = TipoInscricao.Desconhecida;
                inscricaoTextBox.Text = String.Empty;
                matriculaEmpresaAnteriorTextBox.Text = String.Empty;
                categoriaeSocialOrigemTextBox.Text = String.Empty;
                dataAdmissaoOrigemTextBox.Text = String.Empty;
            }

            // When the pension-regime combo is disabled it is forced to Geral, so a disabled combo
            // never keeps another regime.
            regimePrevidenciarioComboBox.Enabled = HabilitarRegimePrevidenciario();

            if (!regimePrevidenciarioComboBox.Enabled)
            {
                regimePrevidenciarioComboBox.TipoRegimePrevidenciarioSelecionado = TipoRegimePrevidenciario.Geral;
            }
        }

        /// <summary>
        /// Returns false, keeping the former-employer values, when a succession transfer type is
        /// set, or when HistoricoInicial holds and the admission is a transfer or the branch is CEI
        /// or CAEPF. Example: HistoricoInicial true, admission Transferencia and no sucessaoVinculo
        /// gives false, so the fields stay enabled and keep their values. With a transfer type of 2
        /// the fields are disabled but still not cleared.
        /// </summary>
        private bool DeveLimparCamposEmpresaOrigem()
        {
            bool limpar = true;
            if ((sucessaoVinculo?.TipoTransferencia ?? default(byte)) > 0)
            {
                return false;
            }

            if (HistoricoInicial())
            {
                if (admissaoComboBox.SelectedIndex == (int)TipoAdmissao.Transferencia ||
                    admissaoComboBox.SelectedIndex == (int)TipoAdmissao.TransferenciaComOnus ||
                    filialTextBox.FilialSelecionada?.ClassificacaoTributaria == ClassificacaoTributaria.Cei ||
                    filialTextBox.FilialSelecionada?.ClassificacaoTributaria == ClassificacaoTributaria.Caepf)
                {
                    limpar = false;
                }
            }
            return limpar;
        }

        private void aplicarButton_Click(object sender, EventArgs e)
        {
            // The selected page's record is shown first. The red status light and DoEvents let the
            // cursor and status bar repaint before the blocking work starts.
            MostraRegistroTabControlSelecionada(wkTabControl.SelectedTab, true);
            Cursor = Cursors.WaitCursor;
            radarStatusBar.CorSemaforo = CorSemaforo.Vermelho;
            Application.DoEvents();

            try
            {
                // The record read from the screen is completed with the data that has no history,
                // then written together with the current photo.
                Funcionario funcionario = RecuperaRegistro();
                RecuperaInfoSemHistorico(funcionario);

                FuncionarioSerialization funcSerialization = GetFuncSerialization();

                funcSerialization.GravaFuncionarioSerializado(funcionario);
                funcSerialization.GravaFotoFuncionarioSerializado(fotofuncionarioUserControl.Image);
            }
            finally
            {
                // Runs even when writing fails, so the cursor and status light are always
                // restored.
                Cursor = Cursors.Arrow;
                radarStatusBar.CorSemaforo = CorSemaforo.SemCor;
            }
        }

        private void VerificaCadastroFuncionarioIncompleto()
        {
            //Controla se houve alguma gravação temporária de um funcionário na inclusão
            funcSerialization = GetFuncSerialization();
            // When an unfinished employee is stored, the user is asked whether to resume it. The
            // question names the employee only when the stored name is not blank.
            if (funcSerialization.ExisteFuncionarioIncompleto)
            {
                string msgConfirmacaoFuncSerilizado =
                    "Você deseja informar os dados faltantes do " +
                    GetDescricaoTela() + " digitado anteriormente?" +
                    "\n\nObs.: Se você clicar no botão 'Não', os dados cadastrados temporariamente serão perdidos";

                Funcionario func = funcSerialization.LeFuncionarioSerializado();

                if (!func.Nome.Trim().Equals(""))
                {
                    msgConfirmacaoFuncSerilizado =
                        "Você deseja informar os dados faltantes do " +
                        GetDescricaoTela() + "\n" + func.Nome + " digitados anteriormente?" +
                        "\n\nObs.: Se você clicar no botão 'Não', os dados cadastrados temporariamente serão perdidos";
                }

                if (DialogResult.Yes ==
                    MessageBox(
                        msgConfirmacaoFuncSerilizado,
                        GetDescricaoMessageBox(),
                        MessageBoxIcon.Question, MessageBoxButtons.YesNo))
                {
                    // On Yes, the stored employee is loaded into the editor and its stored photo
                    // is restored.
                    Editor.EditaRegistros(new object[] { func });

                    fotofuncionarioUserControl.Image = funcSerialization.LeFotoFuncionarioSerializado();
                }
                else
                {
                    // On No, both the stored employee and the stored photo for the current company
                    // are deleted before a new inclusion starts, so the question is not asked
                    // again for them.
                    funcSerialization.ExcluiFuncionarioSerializado(RadarInstance.EmpresaAtual);
                    funcSerialization.ExcluiFotoFuncionarioSerializado(RadarInstance.EmpresaAtual);
                    Editor.OnInclusao();
                }
            }
            else
            {
                Editor.OnInclusao();
            }
        }

        private string GetDescricaoMessageBox()
        {
            // Gives the plural title for the message box. Any type other than Funcionario or
            // Autonomo falls back to "Terceiros".
            switch (TipoCadastroEmpregado)
            {
                case TipoCadastroEmpregado.Funcionario:
                    return Funcionario.DescricaoTelaPluralUpper;
                case TipoCadastroEmpregado.Autonomo:
                    return "Autônomos";
                default:
                    return "Terceiros";
            }
        }

        private string GetDescricaoTela()
        {
            // Gives the singular, lower-case word that is placed inside the message text, with the
            // same fallback as GetDescricaoMessageBox.
            switch (TipoCadastroEmpregado)
            {
                case TipoCadastroEmpregado.Funcionario:
                    return Funcionario.DescricaoTela;
                case TipoCadastroEmpregado.Autonomo:
                    return "autônomo";
                default:
                    return "terceiro";
            }
        }
        #endregion
    }
}
