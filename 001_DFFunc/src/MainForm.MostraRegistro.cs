/*
 * Fills the employee editing form from one employee and one of its history records. It copies the
 * history's fields into controls and decides which fields, buttons, tabs and validators stay
 * enabled. Payroll (Folha) and time-tracking (Ponto) sections are loaded only when those modules
 * are present. When the history lacks module-specific extra information, an instance is built by
 * reflection from a separate assembly and stored back on the history, so later calls with the same
 * history reuse it. A new record (Editor.EmInclusao) gets reset photo, dates and code, while an
 * existing record reads its photo and its eSocial event state.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using WK;
using WK.Objetos;
using WK.Radar;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Radar.eSocial;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using WKLConxNet;

namespace DFFunc
{
    public partial class MainForm : RadarMainForm, IVerificardorInconsistenciaseSocialForm, IGDIntegracaoNet, IBaseIntegracaoNet, IIntegracaoOcorrenciasNet
    {
        /// <summary>
        /// Returns at once when no company is open. Order matters: sucessaoVinculo and
        /// informacaoAdicional are set in the Folha block and read further down (lines using
        /// UtilizarMatriculaAnterior and CategoriaeSocialCedente), and Limites is assigned before
        /// its DataUltimaApuracao is passed to the Ponto control.
        /// </summary>
        public void MostraRegistro(Funcionario funcionario, HistoricoFuncionario historico)
        {
            if (!RadarInstance.TemEmpresaAberta)
            {
                return;
            }

            try
            {
                // Stays true for the whole fill; the finally block resets it both on normal exit
                // and when any step throws.
                Editor.EstaMostrandoRegistro = true;
                verdeAmareloCheckBox.Checked = historico.EhVerdeAmarelo();
                // The checkbox is shown while including, or when the history is already flagged,
                // but it is editable only during inclusion, so an existing history's flag is
                // display-only.
                verdeAmareloCheckBox.Visible = Editor.EmInclusao || verdeAmareloCheckBox.Checked;
                verdeAmareloCheckBox.Enabled = Editor.EmInclusao;
                HabilitaCamposVerdeAmarelo();
                // Enabled only when the history has no linked preliminary admission (id 0) and it
                // is the initial history.
                admissaoPreliminarButton.Enabled = historico.IdAdmissaoPreliminar == 0u && HistoricoInicial(historico);
                HistoricoEdicao = historico;
                historicoTextBox.Data = historico.Inicio;
                historicoTextBox.ReadOnly = true;
                formDataBinder.Mostra(historico);
                AtualizaInfoSemHistorico(funcionario);
                codigoTextBox.Text = historico.Codigo.ToString();
                admissaoPreliminarTextBox.IdAdmissao = historico.IdAdmissaoPreliminar;
                novoCodigoTextBox.Text = historico.Codigo.ToString();
                filialTextBox.IdFilial = historico.IdFilial;
                // The branch can be picked only while the history has no branch id; once one is
                // set the field is locked.
                filialTextBox.Enabled = historico.IdFilial == 0;
                nomeTextBox.Text = historico.Nome;
                nomeSocialTextBox.Text = historico.NomeSocial;
                nascimentoTextBox.Data = historico.DataNascimento;
                maeTextBox.Text = historico.FiliacaoMae;
                paiTextBox.Text = historico.FiliacaoPai;
                dadosBancariosUserControl.SetDadosBancarios(historico.DadosBancarios);
                AtualizaDataSourceObservacoes(historico.Observacoes);
                HabilitaCamposCodigo();
                HabilitaCamposFuncionario();
                documentosUserControl.MostraDocumentos(historico.DocumentosColaborador, historico.DataAdmissao);
                // Receives default(DateTime) as its date, unlike the complement, trainee and
                // apprentice controls further down, which get historico.Inicio.
                dadosEstrangeiroUserControl.OnMostraRegistros(historico, default(DateTime));

                if (PossuiFolha)
                {
                    // Marks these four tabs as not loaded for the record now being shown, before
                    // MostraRegistroTabControlSelecionada is called below.
                    carregouTabSalarios = false;
                    carregouTabComplementos = false;
                    carregouTabContrato = false;
                    carregouTabDependentes = false;
                    var informacaoAdicional = historico.GetInformacaoAdicional(Modulo.Folha);

                    // When the history has no payroll extra info, the payroll type is created by
                    // reflection with the history as its constructor argument and attached under
                    // Modulo.Folha, so the same history skips this step next time.
                    if (informacaoAdicional == null)
                    {
                        const string classe = "WK.Radar.Folha.Objetos.FuncionarioFolhaInformacaoAdicional";
                        Type tipoInformacaoAdicional = AssemblyFolhaObjetos.GetType(classe, true);

                        if (tipoInformacaoAdicional == null)
                        {
                            throw new WKException("O tipo '" + classe + "' não foi encontrado no assembly '" + AssemblyFolhaObjetos.FullName + "'");
                        }

                        informacaoAdicional = Activator.CreateInstance(tipoInformacaoAdicional, historico) as FuncionarioInformacaoAdicional;
                        historico.SetInformacaoAdicional(Modulo.Folha, informacaoAdicional);
                    }

                    // sucessaoVinculo is a field read again outside this block; the non-payroll
                    // branch replaces it with an empty instance, so it never keeps a previous
                    // employee's value.
                    sucessaoVinculo = GetInfoSucessaoVinculo(FuncionarioeSocialBiz, funcionario);
                    formDataBinderInfoAdic.Mostra(informacaoAdicional);
                    codigoeSocialTextBox.Text = sucessaoVinculo.GetMatricula(funcionario, filialTextBox.FilialSelecionada, -1);

                    // A transfer record supplies the previous employer's data. Type 8 selects
                    // SucessaoVinculo admission and any other transfer type selects
                    // TransferenciaComOnus; in both cases the transfer type and date fields are
                    // locked.
                    if (sucessaoVinculo.TipoTransferencia != (byte)TipoTransferencia.NaoTransferencia)
                    {
                        if (sucessaoVinculo.TipoTransferencia == 8)
                        {
                            admissaoComboBox.SelectedIndex = (int)TipoAdmissao.SucessaoVinculo;
                        }
                        else
                        {
                            admissaoComboBox.SelectedIndex = (int)TipoAdmissao.TransferenciaComOnus;
                        }

                        tipoInscricaoComboBox.TipoInscricaoSelecionada = sucessaoVinculo.TipoInscricaoAnterior;
                        inscricaoTextBox.Text = sucessaoVinculo.InscricaoAnterior;
                        matriculaEmpresaAnteriorTextBox.Text = sucessaoVinculo.GetMatriculaAnterior();
                        categoriaeSocialOrigemTextBox.CategoriaeSocial = funcionario.CategoriaeSocialOrigem;
                        dataAdmissaoOrigemTextBox.Data = funcionario.DataAdmissaoOrigem;
                        tipoTransferenciaeSocialComboBox.Enabled = false;
                        dataTransferenciaTextBox.Enabled = false;
                    }
                    else
                    {
                        // Without a transfer record, the previous-employer fields come from the
                        // employee itself.
                        tipoInscricaoComboBox.TipoInscricaoSelecionada = funcionario.TipoInscricaoAnterior;
                        inscricaoTextBox.Text = funcionario.InscricaoEmpresaAnterior;
                        matriculaEmpresaAnteriorTextBox.Text = funcionario.MatriculaEmpresaAnterior;
                        categoriaeSocialOrigemTextBox.CategoriaeSocial = funcionario.CategoriaeSocialOrigem;
                        dataAdmissaoOrigemTextBox.Data = funcionario.DataAdmissaoOrigem;
                        // Transfer type and date stay editable only on the initial history and
                        // only for a transfer admission. Both conditions match the line below.
                        tipoTransferenciaeSocialComboBox.Enabled = HistoricoInicial() && (admissaoComboBox.SelectedIndex == (int)TipoAdmissao.Transferencia || admissaoComboBox.SelectedIndex == (int)TipoAdmissao.TransferenciaComOnus);
                        dataTransferenciaTextBox.Enabled = HistoricoInicial() && (admissaoComboBox.SelectedIndex == (int)TipoAdmissao.Transferencia || admissaoComboBox.SelectedIndex == (int)TipoAdmissao.TransferenciaComOnus);

                        // On the initial history, a disabled transfer combo is reset to index 0
                        // and a disabled date to DateTime.MinValue. For example, when the
                        // admission is not a transfer, both fields are disabled and cleared, so no
                        // stale value remains.
                        if (HistoricoInicial())
                        {
                            if (!tipoTransferenciaeSocialComboBox.Enabled)
                            {
                                tipoTransferenciaeSocialComboBox.SelectedIndex = 0;
                            }

                            if (!dataTransferenciaTextBox.Enabled)
                            {
                                dataTransferenciaTextBox.Data = DateTime.MinValue;
                            }
                        }
                    }

                    // The vacation-period start is read from the employee only for CodigoVinculo
                    // 80; during inclusion it is later overwritten with the admission date.
                    if (funcionario.CodigoVinculo == 80)
                    {
                        periodoFeriasInicialDataTextBox.Data = funcionario.GetDataInicioPeriodoFerias();
                    }

                    // On inclusion these controls receive the new record directly and the salary
                    // tab is loaded; when editing, the salary tab is loaded first, then whichever
                    // tab is currently selected.
                    if (Editor.EmInclusao)
                    {
                        reajusteUserControl.OnMostraRegistros(funcionario, historico.Inicio);
                        dependentesUserControl.OnMostraRegistros(funcionario, historico.Inicio);
                        contratoUserControl.OnMostraRegistros(historico, default(DateTime));
                        temporarioUserControl.OnMostraRegistros(historico, default(DateTime));
                        MostraRegistroTabControlSelecionada(salarioTabPage, false);
                    }
                    else
                    {
                        MostraRegistroTabControlSelecionada(salarioTabPage, false);
                        MostraRegistroTabControlSelecionada(wkTabControl.SelectedTab, false);
                    }

                    // The cedido tab is enabled by permission, then HabilitarAbasSemUserControl
                    // gets the category-based flag and the two regime combos. The two cedido
                    // validators follow the same flag, so they run only when the category calls
                    // for that tab.
                    bool abaCedidoHabilitada = HabilitarCedido(historico.CategoriaeSocial);
                    wkTabControl.EnableTab(cedidoTabPage, possuiPermissao[PermissoesFuncionario.NovoCedido]);
                    HabilitarAbasSemUserControl(cedidoTabPage, abaCedidoHabilitada, new Control[] { regimeTrabalhistaComboBox, regimePrevidenciarioComboBox });
                    admissaoCedenteCustomValidator.Enabled = abaCedidoHabilitada;
                    tipoOnusCessaoCustomValidator.Enabled = abaCedidoHabilitada;
                    // The value is read by property name because informacaoAdicional is typed as
                    // the base FuncionarioInformacaoAdicional.
                    tipoCategoriaCedenteTextBox.CategoriaeSocial = ReflectionHelper.GetPropertyValue<TipoCategoriaeSocial>(informacaoAdicional, "CategoriaeSocialCedente");
                    datademissaoTextBox.ReadOnly = true;
                }
                else
                {
                    // Without payroll, the transfer fields are locked and the origin category and
                    // date come from the history rather than the employee.
                    sucessaoVinculo = new SucessaoVinculo();
                    tipoTransferenciaeSocialComboBox.Enabled = false;
                    dataTransferenciaTextBox.Enabled = false;
                    tipoInscricaoComboBox.TipoInscricaoSelecionada = funcionario.TipoInscricaoAnterior;
                    inscricaoTextBox.Text = funcionario.InscricaoEmpresaAnterior;
                    matriculaEmpresaAnteriorTextBox.Text = funcionario.MatriculaEmpresaAnterior;
                    categoriaeSocialOrigemTextBox.CategoriaeSocial = historico.CategoriaeSocialOrigem;
                    dataAdmissaoOrigemTextBox.Data = historico.DataAdmissaoOrigem;
                    // Without payroll, the dismissal date is read-only only while including; with
                    // payroll it is always read-only.
                    datademissaoTextBox.ReadOnly = Editor.EmInclusao;
                }

                // Tabbing skips the dismissal date whenever it is read-only.
                datademissaoTextBox.TabStop = !datademissaoTextBox.ReadOnly;

                if (PossuiPonto)
                {
                    var informacaoAdicionalPonto = historico.GetInformacaoAdicional(Modulo.Ponto);

                    // Same lazy creation as for payroll, but this constructor is given the history
                    // and true.
                    if (informacaoAdicionalPonto == null)
                    {
                        const string classe = "WK.Radar.Ponto.Objetos.FuncionarioPontoInformacaoAdicional";
                        Type tipoInformacaoAdicional = AssemblyPontoObjetos.GetType(classe, true);

                        if (tipoInformacaoAdicional == null)
                        {
                            throw new WKException("O tipo '" + classe + "' não foi encontrado no assembly '" + AssemblyPontoObjetos.FullName + "'");
                        }

                        informacaoAdicionalPonto = Activator.CreateInstance(tipoInformacaoAdicional, historico, true) as FuncionarioInformacaoAdicional;
                        historico.SetInformacaoAdicional(Modulo.Ponto, informacaoAdicionalPonto);
                    }

                    pontoUserControl.OnMostraRegistros(historico, default(DateTime));
                }

                // Calculation limits are queried only for a saved history (Id not 0) of a regular
                // employee registration; otherwise an empty LimitesCalculosFuncionario is used,
                // and its DataUltimaApuracao is what the Ponto control receives below.
                Limites = historico.Id != 0u && TipoCadastroEmpregado == TipoCadastroEmpregado.Nenhum ? Editor.CalculoBiz.GetLimiteHistoricosFuncionario(funcionario) : new LimitesCalculosFuncionario();
                filialTextBox.IdFilial = historico.IdFilial;
                departamentoTextBox.IdDepartamento = historico.IdDepartamento;
                centroCustoTextBox.IdCentro = historico.IdCentroCusto;
                lotacaoTextBox.IdTerceiro = historico.IdLotacao;
                escalaTextBox.IdEscala = historico.IdEscala;
                tipoTurmaComboBox.TipoTurmaSelecionado = historico.TipoTurmaEscala;
                direitosDiretorCheckableTextBox.ItensSelecionados = historico.DireitosDiretor;
                tipoRegimeJornadaComboBox.TipoRegimeJornadaSelecionado = historico.TipoRegimeJornada;
                cargoTextBox.IdCargo = historico.IdCargo;
                observacaoCargoTextBox.Text = historico.ObservacoesCargo;
                vinculoTextBox.CodigoVinculo = historico.CodigoVinculo;
                categoriaTextBox.CodigoCategoria = historico.CodigoCategoria;
                // Runs after both vínculo and category are set and before the eSocial category box
                // is filled with the same codes.
                VinculoCategoriaAlterados();
                categoriaeSocialTextBox.CodigoVinculo = historico.CodigoVinculo;
                categoriaeSocialTextBox.CategoriaSEFIP = historico.CodigoCategoria;
                categoriaeSocialTextBox.CategoriaeSocial = historico.CategoriaeSocial;
                ocorrenciaTextBox.CodigoOcorrencia = historico.CodigoOcorrencia;
                sindicatoTextBox.IdSindicato = historico.IdSindicato;
                tabelasFeriadosComboBox.IdTabelaSelecionada = historico.IdTabelaFeriados;

                // If the history's marital status is NaoSeAplica, the filter is emptied and that
                // value is selected; otherwise NaoSeAplica itself is passed as the combo's filter.
                if (historico.EstadoCivil == TipoEstadoCivil.NaoSeAplica)
                {
                    estadocivilComboBox.Filtro = new string[] { };
                    estadocivilComboBox.SelectedEnumValue = TipoEstadoCivil.NaoSeAplica;
                }
                else
                {
                    estadocivilComboBox.Filtro = new string[] { TipoEstadoCivil.NaoSeAplica.ToString() };
                }

                if (Editor.EmInclusao)
                {
                    fotofuncionarioUserControl.Image = null;
                    wkGrid.Selections.Clear();
                    // During inclusion the admission date defaults to today. With payroll, the
                    // vacation start copies it, and later this same box value is written into
                    // historico.DataAdmissao.
                    dataAdmissaoTextBox.Data = DateTimeHelper.Now.Date;

                    if (PossuiFolha)
                    {
                        periodoFeriasInicialDataTextBox.Data = dataAdmissaoTextBox.Data;
                    }

                    // The occurrence is cleared unless an autonomous worker is being loaded.
                    if (!CarregandoAutonomo)
                    {
                        ocorrenciaTextBox.OcorrenciaSelecionada = null;
                    }

                    // A new code is suggested, and the eSocial code is disabled and blanked until
                    // the record is saved.
                    SugereNovoCodigo();
                    codigoeSocialTextBox.Enabled = false;
                    codigoeSocialTextBox.Text = string.Empty;
                    dataInclusaoTextBox.Data = DateTimeHelper.Now;
                    horaInclusaoTextBox.HoraValue = new WK.Hora(DateTimeHelper.Now);
                    labelRazaoSocial.Text = "";
                }
                else
                {
                    System.Drawing.Image foto = Editor.Biz.LeFoto(historico.Id);
                    fotofuncionarioUserControl.Image = foto;
                    // Starts as PossuiFolha, so without payroll it stays false and no query runs.
                    // With payroll it is ANDed with the query result: regular employees are
                    // checked over all vínculos from TransferenciaSemOnusBiz, other registration
                    // types over the single eSocial code through RegistroeSocialBiz.
                    bool existeEventosESocial = PossuiFolha;

                    if (PossuiFolha)
                    {
                        if (TipoCadastroEmpregado == TipoCadastroEmpregado.Nenhum)
                        {
                            existeEventosESocial &= Editor.Biz.ExisteEventosProducao(TransferenciaSemOnusBiz.GetVinculosFuncionario(funcionario.Id));
                        }
                        else
                        {
                            existeEventosESocial &= ((RegistroeSocialBiz)Editor.Biz).ExisteEventosProducao(new VinculoeSocial[] { funcionario.GetCodigoeSocial() });
                        }
                    }

                    // The eSocial code is editable only with payroll, on a saved initial history,
                    // when the previous matrícula is not reused and no production eSocial event
                    // exists. For example, a single production event disables it.
                    codigoeSocialTextBox.Enabled = PossuiFolha && historico.Id != 0u && HistoricoInicial() && !sucessaoVinculo.UtilizarMatriculaAnterior && !existeEventosESocial;
                    // The &= keeps the field disabled if earlier steps already disabled it.
                    matriculaEmpresaAnteriorTextBox.Enabled &= PossuiFolha && historico.Id != 0u && HistoricoInicial() && !existeEventosESocial;
                }

                cepTextBox.Text = historico.Endereco.CEPFormatado;
                bool enderecoComercial = historico.Endereco.TipoEndereco == TipoEndereco.Comercial;
                endResidencialRadioButton.Checked = !enderecoComercial;
                endComercialRadioButton.Checked = enderecoComercial;
                caixaPostalNumeroTextBox.Text = historico.Endereco.CaixaPostalNumero.ToString();
                // The PO box CEP is padded with '0' to 8 characters, right-aligned, and a hyphen
                // is inserted after the fifth, giving the form 12345-678.
                string cepString = StringHelper.FormatString(historico.Endereco.CaixaPostalCEP.ToString(), 8, StringHelper.Alignment.Direita, '0');
                caixaPostalCEPTextBox.Text = cepString.Insert(5, "-");
                // TipoResidencia is a flag set; each checkbox tests its own bit, so both can be
                // checked at once.
                residenciaPropriaCheckBox.Checked = (historico.Endereco.TipoResidencia & TipoResidencia.Propria) != 0;
                recursoFGTSCheckBox.Checked = (historico.Endereco.TipoResidencia & TipoResidencia.RecursosFGTS) != 0;
                // The history's admission date is overwritten with the box value: today on
                // inclusion, otherwise the bound value.
                historico.DataAdmissao = dataAdmissaoTextBox.Data;
                indicativoAdmissaoComboBox.TipoIndicativoAdmissaoSelecionado = historico.IndicativoAdmissao;
                complementosUserControl.OnMostraRegistros(historico, historico.Inicio);

                if (PossuiFolha)
                {
                    estagiarioUserControl.OnMostraRegistros(historico, historico.Inicio);
                    aprendizUserControl.OnMostraRegistros(historico, historico.Inicio);
                    caracteristicasUserControl.OnMostraRegistros(historico, default(DateTime));
                }

                if (PossuiPonto)
                {
                    // The time-tracking control is reached only by reflection, and the last
                    // apuração date from Limites is passed into it.
                    var pontoUserControlType = AssemblyPontoWindows.GetType("WK.Radar.Ponto.Windows.FuncionarioUserControl.PontoUserControl", true);
                    var setDataUltimaApuracao = pontoUserControlType.GetMethod("SetDataUltimaApuracao", new Type[] { typeof(System.DateTime) });
                    setDataUltimaApuracao.Invoke(pontoUserControl, new object[] { Limites.DataUltimaApuracao });
                }

                // Fields are locked for a dismissed employee, and validators are enabled when
                // including or when the history is not the initial one.
                DesabilitaCamposFuncionarioDemitido(historico.EstaDemitido());
                HabilitaValidators(Editor.EmInclusao || !HistoricoInicial());
                // The labour-regime combo is always disabled here; the social-security regime
                // combo stays enabled only if it already was and HabilitarRegimePrevidenciario
                // allows it.
                regimeTrabalhistaComboBox.Enabled = false;
                regimePrevidenciarioComboBox.Enabled &= HabilitarRegimePrevidenciario();

                // A ceded public-servant regime forces category 13, the matching eSocial category
                // and the cedent-pays ônus, and locks all three fields.
                if (regimePrevidenciarioComboBox.TipoRegimePrevidenciarioSelecionado == TipoRegimePrevidenciario.RPPSEServidorPublicoCedido)
                {
                    categoriaTextBox.CodigoCategoria = 13;
                    categoriaTextBox.Enabled = false;
                    categoriaeSocialTextBox.EnumSelecionado = TipoCategoriaeSocial.ServidorPublicoTitularDeCargoEfetivoEstatutarioCedido;
                    categoriaeSocialTextBox.Enabled = false;
                    tipoOnusCessaoRequisicaoComboBox.TipoOnusCessaoRequisicaoSelecionado = TipoOnusCessaoRequisicao.CedenteTemONUSRemuneratorio;
                    tipoOnusCessaoRequisicaoComboBox.Enabled = false;
                }

                // The union validator stays on only if it already was, the worker has a vínculo
                // and the registration type is Nenhum.
                if (sindicatoRequiredFieldValidator != null)
                {
                    sindicatoRequiredFieldValidator.Enabled &= !historico.EhTrabalhadorSemVinculo() && TipoCadastroEmpregado == TipoCadastroEmpregado.Nenhum;
                }

                lotacaoTextBox.Enabled &= PossuiFolha;

                // Each history button is enabled only when the employee has more than one entry of
                // that kind, for example two departments.
                departamentoTextBox.BotaoHistorico.Enabled = funcionario.Departamentos.Itens.Count > 1;
                centroCustoTextBox.BotaoHistorico.Enabled = funcionario.CentrosCusto.Itens.Count > 1;
                lotacaoTextBox.BotaoHistorico.Enabled = funcionario.Lotacoes.Itens.Count > 1;
                escalaTextBox.BotaoHistorico.Enabled = funcionario.Escalas.Itens.Count > 1;
                cargoTextBox.BotaoHistorico.Enabled = funcionario.Cargos.Itens.Count > 1;
                vinculoTextBox.BotaoHistorico.Enabled = funcionario.Vinculos.Itens.Count > 1;
                categoriaTextBox.BotaoHistorico.Enabled = funcionario.Categorias.Itens.Count > 1;
                categoriaeSocialTextBox.BotaoHistorico.Enabled = funcionario.CategoriaseSocial.Itens.Count > 1;
                categoriaeSocialOrigemTextBox.BotaoHistorico.Enabled = funcionario.CategoriaseSocialOrigem.Itens.Count > 1;
                ocorrenciaTextBox.BotaoHistorico.Enabled = funcionario.Ocorrencias.Itens.Count > 1;
                sindicatoTextBox.BotaoHistorico.Enabled = funcionario.Sindicatos.Itens.Count > 1;

                // The new-code box becomes editable only on the initial history of an employee
                // with histories, and starts with the current code.
                if (funcionario.TemHistoricos())
                {
                    novoCodigoTextBox.Enabled = HistoricoInicial();
                    novoCodigoTextBox.Text = codigoTextBox.Text;
                }

                CamposExtra.LeDadosExtra(historico.Id);
                // Apply is enabled only for an unsaved history (Id 0); OK is disabled for an
                // excluded employee.
                aplicarButton.Enabled = historico.Id == 0u;
                okButton.Enabled = !funcionario.Excluido;
            }
            finally
            {
                Editor.EstaMostrandoRegistro = false;
            }
        }
    }
}
