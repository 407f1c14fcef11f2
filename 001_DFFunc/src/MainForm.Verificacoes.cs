/*
 * Runs the employee form's save path: the OK handler checks validators, duplicate codes, record
 * numbers and CPFs, and Contrato Verde e Amarelo recontracting. It then resolves how an edited
 * history is stored, shows CAGED reminders and asks the editor to save. Duplicate checks run only
 * against the simplified list of saved employees that the handler fetches. Most checks ask the
 * user a Yes/No question, and a No stops the save and moves focus to the offending field. The file
 * also turns validators on or off, keeps the transfer fields consistent, rebuilds the list
 * configuration menu, and adds the marriage date and physical characteristics controls at runtime.
 */
namespace DFFunc
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using WK;
    using WK.Radar;
    using WK.Radar.eSocial;
    using WK.Radar.Objetos;
    using WK.Radar.Windows;
    using WK.Objetos;
    using WK.Windows;
    using WK.Windows.Forms;
    using WK.Windows.Forms.Validators;
    using System.Linq;
    using WK.Radar.Biz;
    public partial class MainForm : RadarMainForm, IVerificardorInconsistenciaseSocialForm, WKLConxNet.IGDIntegracaoNet, WKLConxNet.IBaseIntegracaoNet, WKLConxNet.IIntegracaoOcorrenciasNet
    {
        #region Metodos
        #region privados

        /// <summary>
        /// Cargo and occurrence become required whenever validation is on. Department, schedule and
        /// the team-type comparison are required only for a Normal employee type, so other types
        /// can be saved without them. The union validator can be null, so it is touched only when
        /// present.
        /// </summary>
        private void HabilitaValidators(bool habilitar)
        {
            bool exigeDeptoEscala = habilitar && this.TipoCadastroEmpregado == TipoCadastroEmpregado.Normal;

            this.cargoRequiredFieldValidator.Enabled = habilitar;
            this.ocorrenciaRequiredFieldValidator.Enabled = habilitar;
            this.deptoRequiredFieldValidator.Enabled = exigeDeptoEscala;
            this.escalaRequiredFieldValidator.Enabled = exigeDeptoEscala;
            this.tipoTurmaEscalaCompareValidator.Enabled = exigeDeptoEscala;

            if (this.sindicatoRequiredFieldValidator != null)
            {
                this.sindicatoRequiredFieldValidator.Enabled = habilitar;
            }
        }

        /// <summary>
        /// Compares the initial employee with the edited data and shows a reminder only when a
        /// value has just changed. Existing records that already had these values give no repeated
        /// message.
        /// </summary>
        private void GerarMensagensCAGED()
        {
            var funcionarioInicial = this.Editor.Selecionados[0].Inicial as Funcionario;

            // Fires only when the admission indicative is now the fiscal-action value and differs
            // from the value stored on the initial employee.
            if (this.indicativoAdmissaoComboBox != null && indicativoAdmissaoComboBox.TipoIndicativoAdmissaoSelecionado == TipoIndicativoAdmissao.AdmissaoDecorrenteAcaoFiscal
                && funcionarioInicial.IndicativoAdmissao != indicativoAdmissaoComboBox.TipoIndicativoAdmissaoSelecionado)
            {
                this.MessageBox("Admissão Decorrente de Ação Fiscal. Gerar CAGED (Relatórios / Legais / Caged) para envio conforme Portaria MTE nº 1.129/2014.");
            }

            var infoAdicional = ((Funcionario)HistoricoEdicao).GetInformacaoAdicional(Modulo.RST_ESocial);
            // The unemployment-insurance flag is read by reflection and parsed from its string
            // form. The message appears only when the edited eSocial info says true and the
            // initial employee's info says false.
            if (infoAdicional != null && Boolean.Parse(WK.ReflectionHelper.GetPropertyValue(infoAdicional, "RecebendoSeguroDesemprego").ToString())
                                      && !Boolean.Parse(WK.ReflectionHelper.GetPropertyValue(funcionarioInicial.GetInformacaoAdicional(Modulo.RST_ESocial), "RecebendoSeguroDesemprego").ToString()))
            {
                this.MessageBox("Empregado recebendo Seguro-Desemprego na admissão. Gerar CAGED (Relatórios / Legais / Caged) para envio conforme Portaria MTE nº 1.129/2014.");
            }
        }




        /// <summary>
        /// Returns false to abort the save. A null list means the handler skipped the lookup, and
        /// then only the empty-category question runs. For each saved employee, a duplicate code
        /// throws, and a duplicate record number may abort at once. Employees sharing the CPF are
        /// collected and reloaded in full for the final questions.
        /// </summary>
        private bool EfetuaVerificacoesCodigoFichaCPF(IEnumerable<FuncionarioSimplificado> funcionariosExistentes)
        {
            // Both categories empty is allowed only if the user answers Yes to the prompt.
            if (categoriaTextBox.CodigoCategoria == 0 && categoriaeSocialTextBox.CategoriaeSocial == TipoCategoriaeSocial.NaoDefinida && !ExibirMensagemCategoriaSEFIPVazia())
            {
                return false;
            }

            if (funcionariosExistentes != null)
            {
                Funcionario funcEmEdicao = (Funcionario)this.Editor.Selecionados[0].Inicial;
                List<Funcionario> funcionariosCPFJaCadastrados = new List<Funcionario>();

                foreach (var funcionario in funcionariosExistentes)
                {
                    if (!ValidaNovoCodigo(funcEmEdicao, funcionario) || !ValidaNumeroFicha(funcEmEdicao, funcionario))
                    {
                        return false;
                    }

                    if (!VerificaCPFJaCadastrado(funcEmEdicao, funcionario))
                    {
                        // VerificaCPFJaCadastrado returns false on a match, so the matching
                        // employee is reloaded through the biz layer to get its dismissal data.
                        funcionariosCPFJaCadastrados.Add(Editor.Biz.Le(funcionario.Id, false));
                    }
                }

                if (funcionariosCPFJaCadastrados.Any())
                {
                    // Active CPF holders (no dismissal date) go to the Yes/No prompt. Holders
                    // already dismissed at the new admission date go to the Verde e Amarelo rule,
                    // and both checks must pass.
                    if (ExibirMensagemCPFExistente(funcionariosCPFJaCadastrados.Where(x => x.DataDemissao == DateTime.MinValue).ToList())&&
                    VerificaContratoVerdeAmarelo(funcionariosCPFJaCadastrados.Where(x => x.EstaDemitido(dataAdmissaoTextBox.Data)).ToList()))
                    {
                        return true;
                    }
                    return false;
                }

              
            }
          
            return true;

        }

        /// <summary>
        /// Applies only when the form is in Contrato Verde e Amarelo mode; otherwise it returns
        /// true. Only the most recently dismissed holder of the CPF is checked.
        /// </summary>
        private bool VerificaContratoVerdeAmarelo(List<Funcionario> funcionariosCPFJaCadastrados)
        {
            if (ContratoVerdeAmarelo)
            {
               // Sorting by dismissal date and taking the last gives the latest dismissal. An
               // empty list yields null and passes.
               var ultimoFuncDemitido = funcionariosCPFJaCadastrados.OrderBy(x => x.DataDemissao).LastOrDefault();
                if (ultimoFuncDemitido!=null)
                {
                    // Apprentice, intermittent or casual workers are exempt from the waiting
                    // period.
                    if (ultimoFuncDemitido.EhAprendiz() || ultimoFuncDemitido.EhIntermitente() || ultimoFuncDemitido.EhAvulso())
                    {
                        return true;
                    }

                    var infoAdicional = ((Funcionario)HistoricoEdicao).GetInformacaoAdicional(Modulo.RST_ESocial);
                    // If the employee's own eSocial info already says Verde_Amarelo, the
                    // recontract is accepted without the day count.
                    if (infoAdicional != null && (TipoContrato)WK.ReflectionHelper.GetPropertyValue(infoAdicional, "TipoContrato") == TipoContrato.Verde_Amarelo)
                    {
                        return true;
                    }

                    // For example, a DiasDiferenca result of 180 or less refuses the save with an
                    // error, while 181 passes.
                    if ((WK.DateTimeHelper.DiasDiferenca(ultimoFuncDemitido.DataDemissao, dataAdmissaoTextBox.Data)) <= 180)
                    {
                        this.MessageBox("O "+Funcionario.DescricaoTela+" não pode ser recontratado na modalidade de Contrato Verde e Amarelo, pelo prazo de 180 dias, contado da data de dispensa (" + ultimoFuncDemitido.DataDemissao.ToShortDateString() + ").",
                      MessageBoxIcon.Error, MessageBoxButtons.OK);
                        return false;
                    }
                }
            }

            return true;
        }

        private bool ExibirMensagemCategoriaSEFIPVazia()
        {
            string msg = string.Empty;

            // The question blocks the save only on No, and focus then moves to the SEFIP category
            // box.
            msg = string.Format("Os campos \"Categoria SEFIP\" e \"Categoria eSocial\" não foram informados.\n\nDeseja gravar?", Environment.NewLine);

            if (MessageBox(msg, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
            {
                SetFocusIn(categoriaTextBox);
                return false;
            }

            return true;
        }



        /// <summary>
        /// An empty list passes without a prompt. Otherwise every holder is listed as "code - name"
        /// on its own line, and the CPF shown is taken from the first entry. Answering No focuses
        /// the CPF field and returns false.
        /// </summary>
        private bool ExibirMensagemCPFExistente(List<Funcionario> funcionariosCPFJaCadastrados)
        {
            if (funcionariosCPFJaCadastrados.Any())
            {
                string msg = string.Empty;
                StringBuilder empregados = new StringBuilder();
                funcionariosCPFJaCadastrados.ForEach(x =>
                {
                    // A separator is added before every entry except the first, so the list has no
                    // leading blank line.
                    if (empregados.ToString() != string.Empty) empregados.Append("\n");

                    empregados.Append(string.Format("{0} - {1}", x.Codigo.ToString(), x.Nome.ToString()));

                });
                msg = string.Format("O CPF '{0}' já está sendo utilizado pelo(s) {1}(s): {3}{3}{2}{3}{3}Deseja gravar?", funcionariosCPFJaCadastrados.First().DocumentosColaborador.CPF, Funcionario.DescricaoTelaPlural, empregados.ToString(), Environment.NewLine);

                if (MessageBox(msg, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                {
                    documentosUserControl.SetFocusCPFTextBox();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// When editing, saved employees are fetched only if the code or record number changed;
        /// otherwise the list stays null and the duplicate checks are skipped. When inserting, they
        /// are always fetched. The category change check runs before anything else and can end the
        /// handler.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            FuncionarioSimplificado[] buscaFuncsGravados = null;
            if (!Editor.EmInclusao)
            {
                var funcinicial = Editor.Selecionados[0].Inicial as Funcionario;

                if (this.codigoTextBox.Text != this.novoCodigoTextBox.Text ||
                    funcinicial.NumeroFicha != ((this.numfichaTextBox.Text).ParaUint()))
                {
                    buscaFuncsGravados = Editor.Biz.BuscaSimplificado();
                }

                if (!ValidaAlteracaoCategoria(funcinicial))
                {
                    return;
                }
            }
            else
            {
                buscaFuncsGravados = Editor.Biz.BuscaSimplificado();
            }

            if (!Editor.EmInclusao)
            {
                // Refreshes the record shown for the selected tab before validation when editing
                // an existing employee.
                this.MostraRegistroTabControlSelecionada(wkTabControl.SelectedTab, true);
            }

            // The conditions short-circuit in order, so the code, record and CPF prompts appear
            // only after all validators and the documents control pass.
            if (formValidatorFuncionario.IsValid && formValidatorVerdeAmarelo.IsValid && documentosUserControl.EhValido() && EfetuaVerificacoesCodigoFichaCPF(buscaFuncsGravados))
            {
                // This warning does not block the save; it only informs that these SEFIP category
                // codes are not sent to eSocial.
                if (new ushort[] { 6, 12, 19, 20, 21 }.Contains(categoriaTextBox.CodigoCategoria))
                {
                    this.MessageBox(string.Format("{0} com categoria '{1} - {2}' não está sendo gerado ao eSocial.\nFavor entrar em contato com a Produtora, através do Portal de Atendimento.",
                        Funcionario.DescricaoTelaUpper, categoriaTextBox.CodigoCategoria, categoriaTextBox.CategoriaSelecionada.Descricao));
                }

                // The history step may ask questions, change the edited history date or add a
                // history, and a false result cancels the save.
                if (this.VerificaHistoricosFuncionarios())
                {
                    this.Cursor = Cursors.WaitCursor;

                    try
                    {
                        Editor.Recupera();
                        var tagGravacao = new FuncionarioRegistroEditor.TagGravacao();
                        tagGravacao.Vinculo = CamposExtra.RecuperaDadosExtra();
                        tagGravacao.Foto = this.fotofuncionarioUserControl.Image;

                        // Both flags are set before Grava so code run during the save can see
                        // them; abriuProximoCodigo decides below whether insertion mode starts.
                        estouGravandoFuncionario = true;
                        abriuProximoCodigo = false;
                        // Called before Grava so the comparison is still against the initial
                        // employee as loaded.
                        GerarMensagensCAGED();
                        Editor.Grava(tagGravacao);

                        // After a successful save the editor goes back to insertion mode for the
                        // next record, unless the next queued code was opened.
                        if (!abriuProximoCodigo)
                            Editor.OnInclusao();

                    }
                    finally
                    {
                        // Restored in finally so the wait cursor does not stay if Grava throws.
                        this.Cursor = Cursors.Arrow;
                    }

                }
            }
        }


        /// <summary>
        /// Returns the form's limits unchanged only when the history at the edited date differs
        /// from the screen record and the difference is not the allowed eSocial category swap. In
        /// every other case it returns a copy of the limits with the last calculation, last
        /// assessment and last convocation dates reset to DateTime.MinValue.
        /// </summary>
        private LimitesCalculosFuncionario GetLimitesFuncionario(WK.Radar.Objetos.Funcionario funcionario)
        {
            HistoricoFuncionario historico = funcionario.GetHistorico(historicoTextBox.Data);
            HistoricoFuncionario registro = this.RecuperaRegistro();

            if (WK.Radar.Biz.Comparers.FuncionarioComparer.HistoricosModificados(historico, registro))
            {
                if (!PermiteGravacaoHistoricoComMovimentacoes(historico, registro))
                {
                    return Limites;
                }
            }
            return new LimitesCalculosFuncionario(Limites) { DataUltimoCalculo = DateTime.MinValue, DataUltimaApuracao = DateTime.MinValue, DataUltimaConvocacao = DateTime.MinValue };
        }

		/// <summary>
		/// True only when the eSocial category codes differ, both codes are in the listed pair, and
		/// the two histories match once both categories are set to the same temporary-worker value.
		/// For example, codes 722 and 723 with nothing else changed give true, while 722 against
		/// any other code gives false.
		/// </summary>
		private bool PermiteGravacaoHistoricoComMovimentacoes(HistoricoFuncionario historico1, HistoricoFuncionario historico2)
		{
			// New HistoricoFuncionario objects are built so the category overwrite below does not
			// change the histories passed in.
			HistoricoFuncionario clone1 = new HistoricoFuncionario(historico1);
			HistoricoFuncionario clone2 = new HistoricoFuncionario(historico2);
			if (clone1.CodigoCategoriaeSocial != clone2.CodigoCategoriaeSocial)
			{
				ushort[] empregQueNaoEhPreciso = { 722, 723 };
				if (empregQueNaoEhPreciso.Contains(clone1.CodigoCategoriaeSocial) && empregQueNaoEhPreciso.Contains(clone2.CodigoCategoriaeSocial))
				{
					clone1.CategoriaeSocial = clone2.CategoriaeSocial = TipoCategoriaeSocial.Empregado_TrabalhadorTemporario;
					if (!HistoricoFuncionarioModificado(clone1, clone2))
					{
						return true;
					}
				}
			}
			return false;
		}

        /// <summary>
        /// True when the screen record carries a dismissal date but the employee is not dismissed
        /// yet.
        /// </summary>
        private bool EstaSendoDemitido(Funcionario funcionario, HistoricoFuncionario historico)
        {
            return historico.DataDemissao != DateTime.MinValue && !funcionario.EstaDemitido();
        }

        /// <summary>
        /// Returns false to cancel the save. With no histories, or when a different history date is
        /// edited, only PermiteAlteracao decides, and only if something changed. Editing the latest
        /// history with changes asks the user to overwrite it (Yes), pick a history to keep as a
        /// new one (No), or stop (Cancel).
        /// </summary>
        private bool VerificaHistoricosFuncionarios()
        {
            var funcInicial = (Funcionario)Editor.Selecionados[0].Inicial;
            var funcEditado = (Funcionario)Editor.Selecionados[0].Editado;
            var limites = this.GetLimitesFuncionario(funcEditado);

            if (funcEditado.Historicos.Count == 0)
            {
                return this.PermiteAlteracao(limites, historicoTextBox.Data, TipoAcaoItensEditor.Gravar);
            }
            else
            {
                DialogResult dr;
                if (funcInicial.UltimoHistorico == historicoTextBox.Data && this.HistoricoFuncionarioModificado(funcEditado))
                {
                    // A new dismissal without payroll skips the question, since the message says a
                    // new history starting on the dismissal date will be created.
                    if (EstaSendoDemitido(funcEditado, RecuperaRegistro()) && !PossuiFolha)
                    {
                        this.MessageBox("Foi informada uma data de demissão, portanto será criado um novo histórico com início na data de demissão."
                           , this.FindForm().Text, MessageBoxIcon.Information, MessageBoxButtons.OK);
                        return this.PermiteAlteracao(limites, historicoTextBox.Data, TipoAcaoItensEditor.Gravar);
                    }

                    dr = this.MessageBox("Deseja efetuar a gravação das alterações efetuadas sem a gravação de um novo histórico?", this.FindForm().Text
                                                     , MessageBoxIcon.Question, MessageBoxButtons.YesNoCancel);

                    switch (dr)
                    {
                        case System.Windows.Forms.DialogResult.Yes:
                            break;
                        case System.Windows.Forms.DialogResult.No:

                            // Before choosing a new history, vinculo, SEFIP category and eSocial
                            // category changes are checked against the last active history. A
                            // missing value defaults to 0 or NaoDefinida.
                            if (!ValidaAlteracaoVinculo(funcEditado.GetHistoricosAtivos().Last()?.CodigoVinculo ?? 0, vinculoTextBox.CodigoVinculo))
                            {
                                return false;
                            }

                            if (!ValidaAlteracaoCategoria(funcEditado.GetHistoricosAtivos().Last()?.CodigoCategoria ?? 0, categoriaTextBox.CodigoCategoria))
                            {
                                return false;
                            }
                            if (!ValidaAlteracaoCategoriaeSocial(funcEditado.GetHistoricosAtivos().Last()?.CategoriaeSocial ?? TipoCategoriaeSocial.NaoDefinida, categoriaeSocialTextBox.CategoriaeSocial))
                            {
                                return false;
                            }

                            // Only an OK in the history list continues. It moves the edited date
                            // to the chosen history's start, makes that history the one being
                            // edited, and adds the screen record to the employee, then falls to
                            // the modification check below.
                            using (ListaHistoricoFuncionarioForm form = new ListaHistoricoFuncionarioForm(ModoListaHistorico.Exclusao, funcEditado, limites, this.Modulos, this.Editor.Biz))
                            {
                                if (form.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                                {
                                    historicoTextBox.Data = form.Selecionado.Inicio;
                                    this.HistoricoEdicao = form.Selecionado;
                                    funcEditado.AdicionaHistorico(this.RecuperaRegistro());
                                    break;
                                }
                                else
                                {
                                    return false;
                                }
                            }
                        // Cancel or a closed dialog stops the save.
                        default:
                            return false;
                    }
                }
                // Reached after Yes, after a chosen history, or when the edited date is not the
                // latest history. An unmodified history needs no permission check.
                if (this.HistoricoFuncionarioModificado(funcEditado))
                {
                    return this.PermiteAlteracao(limites, historicoTextBox.Data, TipoAcaoItensEditor.Gravar);
                }
            }
            return true;
        }

        private void exibirConfigurarListaMenuItem_Select(object sender, EventArgs e)
        {
            // The menu is cleared on every open so the grid's configuration items are not added
            // twice.
            exibirConfigurarListaMenuItem.MenuItems.Clear();
            this.wkGrid.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);
            this.radarCommandList.SetCommandsGrid(exibirConfigurarListaMenuItem.MenuItems);
        }

        private void tipoTransferenciaComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs the branch handler first so its updates are applied before the transfer fields
            // are enabled or reset here.
            filialTextBox_RegistroChanged(sender, e);

            // Transfer date and eSocial transfer type are only editable on the initial history and
            // for a transfer admission; when disabled they are reset so stale values are not
            // saved.
            dataTransferenciaTextBox.Enabled = this.HistoricoInicial() && (admissaoComboBox.SelectedIndex == (int)TipoAdmissao.Transferencia || admissaoComboBox.SelectedIndex == (int)TipoAdmissao.TransferenciaComOnus);
            tipoTransferenciaeSocialComboBox.Enabled = this.HistoricoInicial() && (admissaoComboBox.SelectedIndex == (int)TipoAdmissao.Transferencia || admissaoComboBox.SelectedIndex == (int)TipoAdmissao.TransferenciaComOnus);
            if (this.HistoricoInicial())
            {
                if (!dataTransferenciaTextBox.Enabled)
                {
                    dataTransferenciaTextBox.Data = DateTime.MinValue;
                }
                if(!tipoTransferenciaeSocialComboBox.Enabled)
                {
                    tipoTransferenciaeSocialComboBox.SelectedIndex = 0;
                }
            }
        }



        /// <summary>
        /// Compares against the code box when inserting and the new-code box when editing. A
        /// duplicate in another employee throws WKConsistenciaException after focusing the box, so
        /// this method returns true whenever it returns.
        /// </summary>
        private bool ValidaNovoCodigo(Funcionario inicial, FuncionarioSimplificado existente)
        {
            var controle = this.Editor.EmInclusao ? (System.Windows.Forms.Control)this.codigoTextBox : (System.Windows.Forms.Control)this.novoCodigoTextBox;
            if (existente.Id != inicial.Id && existente.Codigo == controle.Text.ParaUint())
            {
                controle.Focus();
                throw new WKConsistenciaException(string.Format("O código \"{0}\" já está sendo utilizado por outro {1}.", controle.Text, Funcionario.DescricaoTela));
            }

            return true;
        }

        /// <summary>
        /// Record numbers must be unique only within the same branch, and only against other
        /// employees. A duplicate is allowed if the user answers Yes.
        /// </summary>
        private bool ValidaNumeroFicha(Funcionario inicial, FuncionarioSimplificado existente)
        {
            var numeroFicha = numfichaTextBox.Text.ParaUint();

            if (filialTextBox.IdFilial == existente.IdFilial &&
                numeroFicha == existente.NumeroFicha &&
                inicial.Id != existente.Id)
            {
                string mensagem = string.Format("Numero de ficha \"{0}\" já está sendo utilizado pelo {1} \"{2}\".{3}{3}Deseja gravar?",
                               existente.NumeroFicha, Funcionario.DescricaoTela, existente.Codigo, Environment.NewLine);
                if (MessageBox(mensagem, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                {
                    SetFocusIn(numfichaTextBox);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns false when the CPF, compared as digits only so formatting is ignored, belongs to
        /// another employee. True means no conflict.
        /// </summary>
        private bool VerificaCPFJaCadastrado(Funcionario funcEmEdicao, FuncionarioSimplificado funcionarioExistente)
        {
            if (WK.StringHelper.OnlyNumbers(this.documentosUserControl.GetCPF()) == WK.StringHelper.OnlyNumbers(funcionarioExistente.CPFFormatado) &&
                funcEmEdicao.Id != funcionarioExistente.Id)
                return false;
            return true;
        }

        /// <summary>
        /// Builds the marriage date label and date box at runtime on the personal data tab and adds
        /// both to componentesDinamicos.
        /// </summary>
        private void AdicionaComponentesDataCasamento()
        {
            Label labelDataCasamento = new Label();
            labelDataCasamento.AutoSize = true;

            // FormDataBinder formDataBinder
            formDataBinder.SetBindActions(labelDataCasamento, WK.Windows.Forms.DataBindActions.Set);
            // The label is registered with both binders with no bound property, so it is laid out
            // like the designer controls but carries no data.
            formDataBinderInfoAdic.SetBindActions(labelDataCasamento, WK.Windows.Forms.DataBindActions.Set);

            formDataBinder.SetBindFormat(labelDataCasamento,  WK.Windows.Forms.DataBindFormat.Default);
            formDataBinderInfoAdic.SetBindFormat(labelDataCasamento, DataBindFormat.Default);

            formDataBinder.SetBindProperty(labelDataCasamento, null);
            formDataBinderInfoAdic.SetBindProperty(labelDataCasamento, null);

            // RadarCommandList radarCommandList
            this.radarCommandList.SetCommand(labelDataCasamento, null);

            // labelDataCasamento
            labelDataCasamento.Location = new Point(361, 196);
            labelDataCasamento.Name = "labelDataCasamento";
            labelDataCasamento.Size = new System.Drawing.Size(89, 13);
            labelDataCasamento.TabIndex = 40;
            labelDataCasamento.Text = "Data Casamento:";
            this.dadospessoaisTabPage.Controls.Add(labelDataCasamento);
            this.componentesDinamicos.Add(labelDataCasamento);

            DataTextBox dataCasamentoTextBox = new DataTextBox();

            // FormDataBinder formDataBinder
            // FormDataBinder formDataBinderInfoAdic
            formDataBinder.SetBindActions(dataCasamentoTextBox, WK.Windows.Forms.DataBindActions.Set);
            formDataBinderInfoAdic.SetBindActions(dataCasamentoTextBox, DataBindActions.Set);
            formDataBinderInfoAdic.SetBindFormat(dataCasamentoTextBox, WK.Windows.Forms.DataBindFormat.Default);
            formDataBinder.SetBindFormat(dataCasamentoTextBox,  WK.Windows.Forms.DataBindFormat.Default);
            // Only the additional-information binder maps this box to DataCasamento; the main
            // binder has no property for it.
            formDataBinderInfoAdic.SetBindProperty(dataCasamentoTextBox, "DataCasamento");
            formDataBinder.SetBindProperty(dataCasamentoTextBox, null);

            // RadarCommandList radarCommandList
            this.radarCommandList.SetCommand(dataCasamentoTextBox, null);

            // dataCasamentoTextBox
            dataCasamentoTextBox.Enabled = false;
            dataCasamentoTextBox.Location = new Point(474, 189);
            dataCasamentoTextBox.Name = "dataCasamentoTextBox";
            dataCasamentoTextBox.Size = new System.Drawing.Size(100, 20);
            dataCasamentoTextBox.TabIndex = 15;
            dataCasamentoTextBox.Text = "00/00/0000";
            this.dadospessoaisTabPage.Controls.Add(dataCasamentoTextBox);
            this.componentesDinamicos.Add(dataCasamentoTextBox);
        }

        /// <summary>
        /// Places the existing characteristics control and a new label on the personal data tab and
        /// adds both to componentesDinamicos.
        /// </summary>
        private void AdicionaComponentesCaracteristicasFisicas()
        {
            Label labelCaracteristicasFisicas = new Label();
            labelCaracteristicasFisicas.AutoSize = true;
            labelCaracteristicasFisicas.Location = new Point(8, 302);
            labelCaracteristicasFisicas.Name = "labelCaracteristicasFisicas";
            labelCaracteristicasFisicas.Size = new System.Drawing.Size(81, 13);
            labelCaracteristicasFisicas.TabIndex = 42;
            labelCaracteristicasFisicas.Text = "Caract. Físicas:";
            this.dadospessoaisTabPage.Controls.Add(labelCaracteristicasFisicas);
            this.componentesDinamicos.Add(labelCaracteristicasFisicas);


            // Bound with all actions, unlike the marriage date box, so the binder handles
            // CaracteristicasFisicas in every direction it supports.
            formDataBinderInfoAdic.SetBindActions(caracteristicasUserControl, DataBindActions.All);
            formDataBinderInfoAdic.SetBindFormat(this.caracteristicasUserControl, DataBindFormat.Default);
            this.formDataBinderInfoAdic.SetBindProperty(this.caracteristicasUserControl, "CaracteristicasFisicas");


            // caracteristicasUserControl
            this.caracteristicasUserControl.Location = new Point(117, 296);
            this.caracteristicasUserControl.Name = "caracteristicasUserControl";
            this.caracteristicasUserControl.Size = new System.Drawing.Size(573, 20);
            this.caracteristicasUserControl.TabIndex = 22;
            this.dadospessoaisTabPage.Controls.Add(this.caracteristicasUserControl);
            this.componentesDinamicos.Add(this.caracteristicasUserControl);
        }

        #endregion
        #endregion
    }
}
