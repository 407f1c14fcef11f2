/*
 * Runs payroll calculations from a Windows Forms control. The user picks an existing calculation
 * from the grid or by competence and sheet type, chooses employees or companies, and starts the
 * calculation. An EfetuarCalculoRegistroEditor holds the selected record and raises events that
 * this control handles: showing a record fills the form and the employee selection, and recovering
 * it writes the fields and the selection back into the Calculo. OK asks its confirmation
 * questions, runs Editor.Grava on a background delegate while a modal progress form is open, then
 * waits for the worker and returns the editor to inclusion. Results arrive through
 * RegistrosGravados, are opened on the UI thread and the list is reloaded. Load and Dispose record
 * entry and exit on the hosting RadarDataForm.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using WK;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Objetos.Comparers;
using WK.Radar.Folha.Windows;
using WK.Radar.Folha.Windows.Processos;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

namespace FPCalc
{
	/// <summary>
	/// Exposes its grid, editor, action label and OK/Cancel buttons to CalculoUserControl through
	/// the overridden properties at the end of the class.
	/// </summary>
	public class EfetuarCalculoUserControl : CalculoUserControl
	{
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Created only at run time in the constructor; every handler below reaches it through the
		/// Editor property and casts it back to reach CalculoBiz, Busca and ExcluiEmpresaUnica.
		/// </summary>
		private EfetuarCalculoRegistroEditor editor;
		/// <summary>
		/// Lazily built for the company open at first use; OnInicializouEmpresa sets it back to
		/// null so the next access builds one for the new company.
		/// </summary>
		private WK.Radar.Biz.FuncionarioBiz funcionarioBiz = null;
		private TransferenciaSemOnusBiz transferenciaSemOnusBiz = null;
		private System.Windows.Forms.TabPage efetuarCalculoTabPage;
		private System.Windows.Forms.TabPage selecaoEfetuarCalculoTabPage;
		private System.Windows.Forms.Button cancelarEfetuarCalculoButton;
		private System.Windows.Forms.Button okEfetuarCalculoButton;
		private WK.Windows.Forms.WKTabControl efetuarCalculoTabControl;
		private WK.Windows.Forms.Validators.FormValidator formValidatorEfetuarCalculo;
		private WK.Windows.Forms.FormDataBinder formDataBinderEfetuarCalculo;
		private System.Windows.Forms.Label labelCompetenciaEfetuarCalculo;
		private System.Windows.Forms.Label labelTipoFolhaEfetuarCalculo;
		private System.Windows.Forms.Label labelPeriodoPontoEfetuarCalculo;
		private System.Windows.Forms.Label labelPeriodoFolhaEfetuarCalculo;
		private System.Windows.Forms.Label labelPagamentoEfetuarCalculo;
		private System.Windows.Forms.Label labelSituacaoEfetuarCalculo;
		private System.Windows.Forms.Label labelMensagemEfetuarCalculo;
		private System.Windows.Forms.Label labelB;
		private System.Windows.Forms.Label labelA;
		private WK.Radar.Folha.Windows.CompetenciaTextBox competenciaEfetuarCalculoTextBox;
		private WK.Windows.Forms.DataTextBox periodoPontoInicialEfetuarCalculoTextBox;
		private WK.Windows.Forms.DataTextBox periodoPontoFinalEfetuarCalculoTextBox;
		private WK.Windows.Forms.DataTextBox periodoFolhaFinalEfetuarCalculoTextBox;
		private WK.Windows.Forms.DataTextBox periodoFolhaInicialEfetuarCalculoTextBox;
		private WK.Windows.Forms.DataTextBox pagamentoEfetuarCalculoTextBox;
		private WK.Radar.Folha.Windows.TipoFolhaComboBox tipoFolhaEfetuarCalculoComboBox;
		private FPCalc.CalculoGrid efetuarCalculoGrid;
		private WK.Windows.Forms.WKSplitter splitterEfetuarCalculo;
		private System.Windows.Forms.Panel panelEfetuarCalculo;
		private System.Windows.Forms.Label acaoLabel;
		private WK.Windows.Forms.WKTextBox mensagemEfetuarCalculoTextBox;
		private WK.Radar.Windows.SelecaoFuncionariosControl selecaoFuncionariosControl;
        private Label labelTipoSituacaoCalculo;
        private Label labelPagamentoDescricao;
        private Label codigoLabel;
        private WK.Radar.Windows.MascaraTextBox codigoTextBox;
        private Label labelReferenciaDescricao;
        private Label referenciaLabel;
        private WK.Radar.Folha.Windows.CalculoTextBox referenciaTextBox;
        private CustomValidator pagamentoCustomValidator;
        /// <summary>
        /// Resolved on first access from FindForm; stays null if the hosting form is not a
        /// RadarDataForm.
        /// </summary>
        private RadarDataForm radarDataForm = null;
        private Label labelMotivo;
        private WKTextBox motivoComplementarTextBox;
        private CustomValidator periodosCompetenciaCustomValidator;

		public EfetuarCalculoUserControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

            // Everything in this block needs the editor and runtime services, so it is skipped
            // while DesignMode reports true.
            if (!this.DesignMode)
            {
                editor = new EfetuarCalculoRegistroEditor();

                // The editor drives the screen through these six events: showing, recovering,
                // saving, deleting and the outcome of each.
                this.Editor.ErroNaGravacao += new RegistroExceptionEventHandler(OnErroNaGravacao);
                this.Editor.MostraRegistros += new RegistroEventHandler(OnMostraRegistros);
                this.Editor.RecuperaRegistros += new RegistroEventHandler(OnRecuperaRegistros);
                this.Editor.RegistrosGravados += new RegistroEventHandler(OnRegistrosGravados);
                this.Editor.RegistrosExcluidos += new RegistroEventHandler(OnRegistrosExcluidos);
                this.Editor.ExcluiRegistros += new RegistroEventHandler(OnExcluiRegistros);

                // Subscribes to an event on RadarInstance, which outlives this control; Dispose
                // removes the handler so the control is not kept alive or called after disposal.
                RadarInstance.InicializouEmpresa += new EmpresaEventHandler(this.OnInicializouEmpresa);

                // The grid shares the editor whose events this control handles, so the grid and
                // the form work on the same record set.
                this.efetuarCalculoGrid.Editor = editor;
                this.efetuarCalculoGrid.Reload();

				// Tells the validator which module it is validating for.
				this.formValidatorEfetuarCalculo.Modulo = Modulo.Folha;
                // Starts in inclusion mode. While EmInclusao is true, OnMostraRegistros keeps OK
                // and the selection disabled and the lock-period validator accepts any competence.
                this.Editor.OnInclusao();
            }
		}

        /// <summary>
        /// Runs each time a company is opened. It discards the cached business objects tied to the
        /// previous company and resets the employee selection for the new company.
        /// </summary>
        private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            this.transferenciaSemOnusBiz = null;
            this.funcionarioBiz = null;
            // Multi-company selection is allowed only when the new company's personalization has
            // CopiaEscritorio set.
            selecaoFuncionariosControl.HabilitarMultiEmpresa = RadarInstance.LePersonalizacaoEmpresaAtual(RadarInstance.EmpresaAtual).CopiaEscritorio;
            // Clears the list with an empty filter.
            selecaoFuncionariosControl.Seleciona(new FuncionarioFiltro(), false);
            // OK stays disabled until OnMostraRegistros shows an existing, non-simulated
            // calculation.
            this.okEfetuarCalculoButton.Enabled = false;
            // Atualizar reinicializa a empresa: a lista é lida de novo, não só redesenhada.
            AtualizaRegistros();
        }

        /// <summary>
        /// Handles a delete request for the first record in the event only. The lock-period check
        /// runs first and can stop the delete with a message.
        /// </summary>
        private void OnExcluiRegistros(object sender, RegistroEventArgs e)
        {
            Calculo calculo = e.Registros[0].Editado as Calculo;

            // The lock period is read fresh on each delete, so changes to the general properties
            // take effect without reopening the screen.
            PeriodoMovimentacaoBloqueio periodoBloqueio = ((EfetuarCalculoRegistroEditor)Editor).CalculoBiz.LePeriodoMovimentacaoBloqueio();

            // Only normally generated calculations are blocked by the locked period; any competence up to and
            // including BloquearAte is refused, e.g. with BloquearAte 03/2020 a 03/2020
            // calculation cannot be deleted but 04/2020 can.
            if (calculo.TipoFolhaGerada == TipoFolhaGerada.Normal &&
                calculo.CompetenciaCalculo.ParaMesAno() <= periodoBloqueio.BloquearAte)
            {
                string msg = string.Format( "Não é permitido excluir competência menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodoBloqueio.BloquearAte.ToString() );
                MessageBox.Show(msg, "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // With several companies selected, the calculation is deleted in each of them with
                // no confirmation dialog. Per-company problems come back through the ref
                // collection and are shown only when there is at least one.
                if (selecaoFuncionariosControl.MultiEmpresa)
                {
                    OcorrenciaCollection ocorrencias = new OcorrenciaCollection();
                    ((EfetuarCalculoRegistroEditor)Editor).CalculoBiz.ExcluiColetivo(calculo, selecaoFuncionariosControl.EmpresasSelecionadas, false, ref ocorrencias);
                    if (ocorrencias.Count > 0)
                        OcorrenciaForm.MostraOcorrencias(ocorrencias, new WKGridColumnCollection(new WKGridColumn[] { new WKGridColumn("Empresa", 60, "Empresa"), new WKGridColumn("Descrição", 300, "Message") }), this);
                }
                else
                {
                    // With a single company, the user must confirm. Answering No deletes nothing,
                    // but the grid below is still cleared and reloaded.
                    DialogResult dRes = MessageBox.Show("Tem certeza que deseja excluir todos os valores\ncalculados para o cálculo selecionado?", "Confirmação de exclusão", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (dRes.Equals(DialogResult.Yes))
                        ((EfetuarCalculoRegistroEditor)Editor).ExcluiEmpresaUnica(e);
                }
                // Clearing DataSource before Reload makes the grid drop rows that may belong to
                // deleted calculations.
                Grid.DataSource = null;
                Grid.Reload();
            }
            finally
            {
                // Runs on every exit path, including an exception from the collective delete.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Copies the bound form fields into the record, then replaces the calculation's employee
        /// list with the current selection. Clearing it first ensures employees unticked on the
        /// Seleção tab do not stay in the calculation.
        /// </summary>
        private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
        {
            this.formDataBinderEfetuarCalculo.Recupera(e.Registros);
            Calculo calculo = e.Registros[0].Editado as Calculo;
            calculo.LimpaFuncionarios();
            calculo.AdicionaFuncionario(selecaoFuncionariosControl.Selecionados);
        }

        /// <summary>
        /// Fills the form from the record and rebuilds the employee list that may take part in this
        /// calculation. The list part runs only while a company is open.
        /// </summary>
        private void OnMostraRegistros(object sender, RegistroEventArgs e)
        {
            this.formDataBinderEfetuarCalculo.Mostra(e.Registros);
            Calculo calculo = e.Registros[0].Editado as Calculo;
            // The motive is not bound through the binder; it is shown as the enum's description
            // text.
            motivoComplementarTextBox.Text = EnumHelper.GetDescricao(calculo.TipoMotivoComplementar);
            if (RadarInstance.EmpresaAtual != null)
            {
                FuncionarioFiltroEx filtro = null;
                // Only complementary sheets load and show the calculation they refer to.
                if (calculo.TipoFolha == TipoFolha.Complementar)
                    referenciaTextBox.CalculoSelecionado = ((EfetuarCalculoRegistroEditor)Editor).CalculoBiz.Le(calculo.IdCalculoRef);
                filtro = new FuncionarioFiltroEx();
                // First rule: the employees the calculation itself allows.
                filtro.AdicionaRegra(calculo.CriaFiltroFuncionariosPodemParticipar());

                ArrayList lista = new ArrayList();
                // Second rule adds employees who arrived at this branch through a transfer. An
                // employee is kept if the dismissal was not caused by the transfer and the
                // competence month is not after the dismissal month. Example: competence 05/2021
                // with dismissal on 10/06/2021 gives 05/2021 <= 06/2021, so the employee is kept;
                // dismissal on 20/04/2021 drops them.
                uint[] funcionariosFilialDestino = this.TransferenciaSemOnusBiz.BuscaFuncionariosFilialDestino();
                foreach (uint idFuncionario in funcionariosFilialDestino)
                {
                    Funcionario func = FuncionarioBiz.Le(idFuncionario);
                    if (!TransferenciaSemOnusBiz.DemissaoPorTransferencia(RadarInstance.EmpresaAtual, func) && (calculo.Competencia.ParaMesAno() <= Conversao.ParaMesAno(func.DataDemissao)))
                    {
                        lista.Add(idFuncionario);
                    }
                }
                filtro.AdicionaRegra(new FuncionarioFiltroRegraMovimentacaoPorTransferencia(calculo.Competencia.ParaMesAno(), (uint[])lista.ToArray(typeof(uint))));

                // BeginUpdate/EndUpdate batch the changes. Selecionados is set after Mostra so the
                // saved selection is applied to the newly filtered list.
                selecaoFuncionariosControl.BeginUpdate();
                // Dismissed employees must be visible for the transfer and dismissal rules above
                // to have any effect.
                selecaoFuncionariosControl.ExibirDemitidos = true;
                selecaoFuncionariosControl.Filtro = filtro;
                selecaoFuncionariosControl.Mostra(filtro);
                selecaoFuncionariosControl.Selecionados = calculo.GetFuncionarios();
                // Selection and OK are enabled only when editing an existing calculation that is
                // not simulated.
                selecaoFuncionariosControl.Enabled = okEfetuarCalculoButton.Enabled = !this.Editor.EmInclusao && calculo != null && calculo.TipoFolhaGerada != TipoFolhaGerada.Simulado;
                selecaoFuncionariosControl.EndUpdate();
            }
        }

		/// <summary>
		/// Runs the calculation. The steps are: validate the form, check the event table update,
		/// recover the record, ask the confirmation questions, start Grava in the background, show
		/// the progress dialog, wait for the worker, and return to inclusion.
		/// </summary>
		private void okEfetuarCalculoButton_Click(object sender, System.EventArgs e)
		{
			if (formValidatorEfetuarCalculo.IsValid)
			{
                // If the event table check does not pass, the else branch closes the company and
                // the main form instead of calculating.
                if( WK.Radar.Folha.Windows.AtualizacaoTabelaPadrao.VerificaAtualizacaoTabelaEventos(RadarInstance.EmpresaAtual,false,this.FindForm()))
                {
				WK.Windows.Forms.BaseForm wMainForm = this.FindForm() as WK.Windows.Forms.BaseForm;
				wMainForm.Cursor = System.Windows.Forms.Cursors.WaitCursor;
				try
				{
                    // Recupera raises RecuperaRegistros, which writes the form and the employee
                    // selection into the edited Calculo read below.
                    Editor.Recupera();
					if (this.Editor.Selecionados.Count > 0)
					{
						// Editado holds the values after Recupera; Inicial holds the record as it
						// was loaded. Comparing their employee lists shows who was removed from
						// the selection.
						Calculo calculoAtual = (Calculo)this.Editor.Selecionados[0].Editado;
                        Calculo calculoInicial = (Calculo)this.Editor.Selecionados[0].Inicial;

                        // Array com os funcionarios do calculoInicial
                        uint[] funcionariosInicial = calculoInicial.GetFuncionarios();
                        // Array com os funcionarios do calulo atual
						uint[] funcionariosAtual = calculoAtual.GetFuncionarios();
                        // ArrayList que guarda aqueles que o calculo atual nao tem selecionado, mas estavam na selecao anterior 
                        ArrayList funcionariosRetirados = new ArrayList();

                        // Sent to the calculation in the tag. It becomes true only when the user
                        // answers Yes to keeping values changed in Conferência Individual.
                        bool sobreporConferencia = false;

                        // ======================================
                        // DEFINIÇÃO DO OBJETO DE EXIBIÇÃO DOS AVISOS
						WK.Radar.Windows.ProgressBarForm frmProcessando = new WK.Radar.Windows.ProgressBarForm();
						// Aborting from the progress form raises Abortou, which OnAbortouCalculo
						// forwards to Editor.AbortaGravacao.
						frmProcessando.FormPodeAbortar = true;
						frmProcessando.Abortou += new EventHandler(OnAbortouCalculo);
						// Passed inside the tag so the background calculation can report progress
						// to this form.
						WK.Remoting.RemoteEventHandler progressEventHandler = frmProcessando.GetRemoteEventHandler();

                        // ======================================
                        // DEFINIÇÃO DO THREAD PROCESSADOR
                        GravaCalculosEventHandler opCalculaCalculo = new GravaCalculosEventHandler(this.OnGravaCalculos);
                        // Assigned on both branches before the wait loop; each early return leaves
                        // the method before it is read.
                        System.IAsyncResult results;

                        // ProgressBarForm mostra os acontecimentos do cálculo. Através de um evento de aborto,
                        // interrompe o cálculo que está executando.

						if (selecaoFuncionariosControl.MultiEmpresa)
						{
                            string msg = "";
                            msg = "Deseja efetuar o Cálculo " + EnumHelper.GetDescricao(this.tipoFolhaEfetuarCalculoComboBox.TipoFolhaSelecionado) + " de " + competenciaEfetuarCalculoTextBox.Competencia.ToString() + " para as empresas selecionadas?";
                            DialogResult dres = MessageBox.Show(msg, "Confirmação de cálculo", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                            // No cancels before anything starts. The finally block below still
                            // restores the cursor.
                            if (dres.Equals(DialogResult.No)) return;

                            msg = "Deseja manter os valores alterados na Conferência Individual?";
							dres = MessageBox.Show( msg, "Confirmação de cálculo", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1 );
                            if (dres == DialogResult.Cancel) return;
							// In the second question, No continues without keeping the values and
							// Cancel stops.
							if (dres == DialogResult.Yes) sobreporConferencia = true;

                            CalculoMultiEmpresasTag tag = new CalculoMultiEmpresasTag(progressEventHandler, selecaoFuncionariosControl.EmpresasSelecionadas, sobreporConferencia);

                            // BeginInvoke runs OnGravaCalculos on a thread-pool thread. ShowDialog
                            // then blocks this handler until the progress form closes.
                            results = opCalculaCalculo.BeginInvoke(tag, null, null);
                            frmProcessando.ShowDialog(this.FindForm());
						}
						else
						{
                            // Looks for the first employee from the loaded calculation that is
                            // missing from the current selection, and asks only once. With No,
                            // every removed id is collected. Example: initial {10, 11, 12} and
                            // current {10, 12} asks once, and No gives funcionariosRetirados =
                            // {11}. Yes keeps the list empty.
                            foreach (uint id in funcionariosInicial)
                            {
                                // Os que nao estão selecionados na tela de selecao recebem uma tratamento diferenciado
                                if (Array.IndexOf(funcionariosAtual, id) == -1)
                                {
                                    DialogResult dialogResult = wMainForm.MessageBox("Alguns " + WK.Radar.Objetos.Funcionario.DescricaoTelaPlural + " foram retirados da seleção para o cálculo." + Environment.NewLine +
                                                                 "Deseja manter as folhas calculadas anteriormente para esses " + WK.Radar.Objetos.Funcionario.DescricaoTelaPlural + "?", MessageBoxIcon.Question, MessageBoxButtons.YesNoCancel);
                                    if (dialogResult == DialogResult.Cancel)
                                    {
                                        return;
                                    }
                                    if (dialogResult == DialogResult.No)
                                    {
                                        foreach (uint idFunc in funcionariosInicial)
                                        {
                                            if (Array.IndexOf(funcionariosAtual, idFunc) == -1)
                                            {
                                                funcionariosRetirados.Add(idFunc);
                                            }
                                        }
                                    }
                                    // Stops after the first removed employee, because the question
                                    // and the collection above already cover all of them.
                                    break;
                                }
                            }
                            // Asked only when some sheets of this calculation were changed by
                            // hand. Yes keeps those values, No recalculates them and Cancel
                            // aborts.
                            if (calculoAtual.TemFolhasAlteradas)
                            {
                                DialogResult dialogResult = wMainForm.MessageBox("Existem algumas folhas com valores alterados através da tela de " + Environment.NewLine +
                                    "Conferência Individual." + Environment.NewLine + Environment.NewLine +
                                    "Deseja manter os valores definidos pelo usuário para o cálculo desses empregados?", MessageBoxIcon.Question,MessageBoxButtons.YesNoCancel);
                                if (dialogResult == DialogResult.Cancel)
                                {
                                    return;
                                }
                                if (dialogResult == DialogResult.Yes) sobreporConferencia = true;
                            }
                            // The ArrayList is converted to uint[] for the tag, so it is empty
                            // unless the user chose not to keep the removed employees' sheets.
                            CalculoEmpresaUnicaTag tag = new CalculoEmpresaUnicaTag(progressEventHandler, (uint[])funcionariosRetirados.ToArray(typeof(uint)), sobreporConferencia);
                            results = opCalculaCalculo.BeginInvoke(tag, null, null);
                            frmProcessando.ShowDialog(this.FindForm());
						}

						// The progress dialog can close before the worker finishes, so the UI
						// keeps pumping messages until the asynchronous call completes.
						wMainForm.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                        while (!results.IsCompleted) { System.Windows.Forms.Application.DoEvents(); }

						// EndInvoke finishes the asynchronous call and raises any exception thrown
						// by Grava on the worker here.
						opCalculaCalculo.EndInvoke(results);

						// Returns the editor to inclusion, which clears the edited record and
						// disables OK again.
						Editor.OnInclusao();
					}
				}
				catch (Exception ex)
				{
					throw ex;
				}
				finally
				{
					// Also runs on the early returns inside the try, so cancelling a question
					// restores the cursor.
					wMainForm.Cursor = System.Windows.Forms.Cursors.Default;
				}
                }
                else
                {
                    RadarWinApp.Current.FechaEmpresa();
                    ((System.Windows.Forms.Form)RadarWinApp.Current.MainForm).Close();
                }

			}
		}

        /// <summary>
        /// Signature used for the BeginInvoke/EndInvoke pair in the OK handler.
        /// </summary>
        private delegate void GravaCalculosEventHandler(CalculoTag calculoTag);
        /// <summary>
        /// Runs on the worker thread and only calls the editor; results return through
        /// RegistrosGravados, which OnRegistrosGravados marshals back to the UI thread.
        /// </summary>
        private void OnGravaCalculos(CalculoTag calculoTag)
        {
            Editor.Grava(calculoTag);
        }

		private void OnAbortouCalculo(object sender, EventArgs e)
		{
			// Called from the progress form when the user aborts a running calculation.
			Editor.AbortaGravacao();
		}

		private void OnErroNaGravacao(object sender, RegistroExceptionEventArgs args)
		{
            // Only a rule exception wrapped as InnerException is marked handled and shown to the
            // user; for any other error Handled becomes false and the editor's own handling
            // applies.
            WK.Compilador.RegraInvalidaException re = args.Exception.InnerException as WK.Compilador.RegraInvalidaException;
		    if((args.Handled = (re != null)))
		    {
                ((WK.Windows.Forms.BaseForm)this.FindForm()).MessageBox(re.Message);
		    }
		}

		/// <summary>
		/// Resets every field to its empty value (MinValue dates, Indefinido sheet type, no
		/// selection) and puts the editor back in inclusion. Returning true reports the reset as
		/// done.
		/// </summary>
		protected override bool OnLimpaCampos()
		{
            this.mensagemEfetuarCalculoTextBox.Clear();
			this.selecaoFuncionariosControl.LimpaSelecionados();
			this.competenciaEfetuarCalculoTextBox.Competencia = Competencia.MinValue;
			this.tipoFolhaEfetuarCalculoComboBox.TipoFolhaSelecionado = TipoFolha.Indefinido;
			this.periodoPontoInicialEfetuarCalculoTextBox.Data = DateTime.MinValue;
			this.periodoPontoFinalEfetuarCalculoTextBox.Data = DateTime.MinValue;
			this.periodoFolhaInicialEfetuarCalculoTextBox.Data = DateTime.MinValue;
			this.periodoFolhaFinalEfetuarCalculoTextBox.Data = DateTime.MinValue;
			this.pagamentoEfetuarCalculoTextBox.Data = DateTime.MinValue;
			this.Editor.OnInclusao();
			return true;
		}

        private void cancelarEfetuarCalculoButton_Click(object sender, EventArgs e)
        {
            // Ends the whole application, not only this screen.
            Application.Exit();
        }

        private void OnRegistrosGravados(object sender, RegistroEventArgs e)
        {
            // RegistrosGravados can be raised from the worker thread that runs the calculation;
            // it is then handed to the UI thread, where the result windows open and the grid is
            // reloaded.
            if (!base.InvokeRequired)
            {
                // For a single company, a result entry is built for the company currently open so
                // branch ids can be filled in before the sheets are shown.
                if (e.Tag is CalculoEmpresaUnicaTag)
                {
                    CalculoEmpresaUnicaTag tag = e.Tag as CalculoEmpresaUnicaTag;
                    if (tag != null)
                    {
                        ResultadoCalculo resultado = tag.Resultado;
                        AbreEmpresaResult empresaRes = new AbreEmpresaResult(RadarInstance.EmpresaAtual.Empresa, RadarInstance.EmpresaAtual.IdUsuario, RadarInstance.EmpresaAtual.NumeroSessao, false);
                        // GetEmpresasComFiliaisAtivas returns the same one-element array it
                        // received, with FiliaisAtivas filled in.
                        AbreEmpresaResult[] empresasRes = GetEmpresasComFiliaisAtivas(new AbreEmpresaResult[] { empresaRes }, new ResultadoCalculo[] { tag.Resultado });
                        VisualizaResultadoCalculo.ExibeFolhaEmpresaUnica(this.FindForm(), empresasRes[0], resultado);
                    }
                }
                else if (e.Tag is CalculoMultiEmpresasTag)
                {
                    CalculoMultiEmpresasTag tag = e.Tag as CalculoMultiEmpresasTag;
                    if (tag != null)
                        VisualizaResultadoCalculo.ExibeFolhaMultiEmpresas(this.FindForm(), GetEmpresasComFiliaisAtivas(tag.Empresas, tag.Resultados), tag.Resultados);
                }
            }
            else
            {
                // Invoke blocks until the UI-thread call has finished; the return prevents a
                // second AtualizaRegistros, since the marshalled call already performs it.
                base.Invoke(new RegistroEventHandler(OnRegistrosGravados), sender, e);
                return;
            }
            // Reached only on the UI thread, after the results are shown, so the list reflects the
            // new calculation.
            AtualizaRegistros();
        }

        /// <summary>
        /// For each company, finds its first result by company key and collects the distinct branch
        /// ids of the employees that have calculated sheets. It writes them into FiliaisAtivas and
        /// returns the same array. Example: sheets for employees 5, 7 and 9, where 5 and 9 are in
        /// branch 1 and 7 is in branch 2, give {1, 2}. A company with no matching result or no
        /// sheets gets an empty array.
        /// </summary>
        private AbreEmpresaResult[] GetEmpresasComFiliaisAtivas(AbreEmpresaResult[] empresas, ResultadoCalculo[] resultados)
        {

            for (int i = 0; i < empresas.Length; i++)
            {
                ArrayList lista = new ArrayList();
                // A separate FuncionarioBiz per company, because each entry may be a different
                // company from the one cached in funcionarioBiz.
                FuncionarioBiz biz = new FuncionarioBiz(empresas[i]);
                FuncionarioSimplificado[] infoFuncs = biz.BuscaSimplificado();

                // Percorre os resultados obtidos do calculo multi-empresas ou cálculo empresa unica
                for (int c = 0; c < resultados.Length; c++)
                {
                    if (resultados[c].Empresa.Empresa == empresas[i].Empresa)
                    {
                        // Percorre todas as folhas calculadas para verficiar se a folha é de um funcionario pertencente a outra filial
                        if (resultados[c].FolhasFuncionario != null && resultados[c].FolhasFuncionario.Count > 0)
                        {
                            for (int j = 0; j < resultados[c].FolhasFuncionario.Count; j++)
                            {
                                // Recupera a filial do funcionario e guarda num array
                                for (int k = 0; k < infoFuncs.Length; k++)
                                {
                                    // Linear search through the company's employees; break stops
                                    // at the first matching id.
                                    if (infoFuncs[k].Id == resultados[c].FolhasFuncionario[j].IdFuncionario)
                                    {
                                        if (lista.IndexOf(infoFuncs[k].IdFilial) == -1) lista.Add(infoFuncs[k].IdFilial);
                                        break;
                                    }
                                }
                            }
                        }
                        // Only the first result whose company matches is used for that company.
                        break;
                    }
                }
                empresas[i].FiliaisAtivas = (ushort[])lista.ToArray(typeof(ushort));
            }
            return empresas;
        }

        /// <summary>
        /// Builds one occurrence list across all results. A result with occurrences adds a count
        /// line plus its occurrences; a result without them shows its calculation exception in a
        /// message box titled with the company.
        /// </summary>
        private void MostraOcorrencias(ResultadoCalculo[] resultados)
        {
            OcorrenciaCollection ocorrencias = new OcorrenciaCollection();
            foreach (ResultadoCalculo resultado in resultados)
            {
                if ((object)resultado.Ocorrencias != null)
                {
                    ocorrencias.Add(new OcorrenciaException(resultado.Empresa.Empresa, string.Format(resultado.FolhasFuncionario.Count.ToString() + "empregados calculados.")));
                    ocorrencias.AddRange(resultado.Ocorrencias);
                }
                else
                    MessageBox.Show(resultado.CalculoException.Message, resultado.Empresa.Empresa);
            }
            // Columns for the occurrence grid: employee name and message.
            WKGridColumnCollection fieldsOcorrencia = new WKGridColumnCollection(new WKGridColumn[] { new WKGridColumn("Funcionário", 120, "Funcionario.Nome") ,new WKGridColumn("Descrição", 240, "Message")});
            OcorrenciaForm.MostraOcorrencias( ocorrencias, fieldsOcorrencia, this );
        }

		private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
		{
			// Reloads the list after a delete completes.
			AtualizaRegistros();
		}

		/// <summary>
		/// Detaches the grid, lets the editor search again, then rebinds to the editor's fresh
		/// DataSource and redraws.
		/// </summary>
		private void AtualizaRegistros()
		{
			efetuarCalculoGrid.DataSource = null;

            ((EfetuarCalculoRegistroEditor)this.Editor).Busca();
			efetuarCalculoGrid.DataSource = Editor.DataSource;
			efetuarCalculoGrid.Reload();
		}

        /// <summary>
        /// Fires on any click on the tab control, but acts only when the Cálculo page is selected.
        /// It replaces the grid content with a direct query for the lock period's visualization
        /// window, leaving out vacation and termination sheets, sorted by code.
        /// </summary>
        private void efetuarCalculoTabControl_Click(object sender, EventArgs e)
        {
            if (this.efetuarCalculoTabControl.SelectedTab.Name == "efetuarCalculoTabPage")
            {
                CalculoBiz calculoBiz = new CalculoBiz();
                CalculoFiltro filtro = new CalculoFiltro();
                PeriodoMovimentacaoBloqueio periodoBloqueio = calculoBiz.LePeriodoMovimentacaoBloqueio();
                filtro.IncluirFerias = false;
                filtro.IncluirRescisao = false;
                filtro.CompetenciaInicial = new Competencia(periodoBloqueio.InicioVisualizacao);
                filtro.CompetenciaFinal = new Competencia(periodoBloqueio.TerminoVisualizacao);
                Calculo[] calculos = calculoBiz.Busca(filtro);
                Array.Sort(calculos, new CalculoCodigoComparer());
                efetuarCalculoGrid.DataSource = calculos;
                efetuarCalculoGrid.Reload();
            }
        }

        /// <summary>
        /// After Enter, cuts the text to its first four lines. Example: "a\r\nb\r\nc\r\nd\r\n"
        /// (length 12) finds breaks at 1, 4, 7 and 10, so fim = 10 and the text becomes
        /// "a\r\nb\r\nc\r\nd". Text with fewer lines keeps fim = length and is unchanged. Empty
        /// text skips the loop and stays empty.
        /// </summary>
        private void mensagemEfetuarCalculoTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                string texto = mensagemEfetuarCalculoTextBox.Text;
                int inicio = 0;
                int fim = 0;
                // A mensagem aceita no máximo quatro linhas
                for (int linha = 0; linha < 4 && inicio < texto.Length; linha++)
                {
                    // inicio = fim + 1 resumes at the '\n' of the break just found, which cannot
                    // start a new "\r\n", so the next break is still found.
                    fim = texto.IndexOf("\r\n", inicio);
                    if (fim != -1)
                        inicio = fim + 1;
                    else
                        fim = texto.Length;
                }
                mensagemEfetuarCalculoTextBox.Text = texto.Substring(0, fim);
                // Puts the caret at the end, since replacing Text moves it.
                mensagemEfetuarCalculoTextBox.Select(mensagemEfetuarCalculoTextBox.Text.Length, 0);
            }
        }

        /// <summary>
        /// After a valid competence, loads the matching calculation into the editor. With exactly
        /// one calculation for that competence it is used directly. With several, the first one of
        /// the chosen sheet type is used. With none, nothing changes.
        /// </summary>
        private void competenciaEfetuarCalculoTextBox_Validated(object sender, EventArgs e)
        {
            if (competenciaEfetuarCalculoTextBox.Competencia != Competencia.MinValue)
            {
                CalculoFiltro filtro = new CalculoFiltro();
                filtro.CompetenciaInicial = competenciaEfetuarCalculoTextBox.Competencia;
                filtro.CompetenciaFinal = competenciaEfetuarCalculoTextBox.Competencia;
                Calculo[] calculos = ((EfetuarCalculoRegistroEditor)this.Editor).CalculoBiz.Busca(filtro);
                if (calculos != null)
                {
                    if (calculos.Length == 1)
                    {
                        this.Editor.EditaRegistros(new object[] { calculos[0] }, false);
                    }
                    else
                    {
                        foreach (Calculo calculo in calculos)
                        {
                            if (calculo.TipoFolha == tipoFolhaEfetuarCalculoComboBox.TipoFolhaSelecionado)
                            {
                                this.Editor.EditaRegistros(new object[] { calculo }, false);
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// When leaving the sheet type with a competence also set, searches by both and edits only
        /// when exactly one calculation matches.
        /// </summary>
        private void tipoFolhaEfetuarCalculoComboBox_Leave(object sender, EventArgs e)
        {
            if (competenciaEfetuarCalculoTextBox.Competencia != Competencia.MinValue && tipoFolhaEfetuarCalculoComboBox.TipoFolhaSelecionado != TipoFolha.Indefinido)
            {
                CalculoFiltro filtro = new CalculoFiltro();
                filtro.CompetenciaInicial = competenciaEfetuarCalculoTextBox.Competencia;
                filtro.CompetenciaFinal = competenciaEfetuarCalculoTextBox.Competencia;
                filtro.TipoFolha = tipoFolhaEfetuarCalculoComboBox.TipoFolhaSelecionado;
                Calculo[] calculos = ((EfetuarCalculoRegistroEditor)this.Editor).CalculoBiz.Busca(filtro);
                if (calculos != null && calculos.Length == 1)
                    this.Editor.EditaRegistros(new object[] { calculos[0] }, false);
            }
        }

        /// <summary>
        /// Applies only to monthly sheets; other sheet types leave the result as it arrived. The
        /// payment rule comes from the payroll properties for the competence's month.
        /// </summary>
        private void pagamentoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            Competencia competencia = competenciaEfetuarCalculoTextBox.Competencia;
            DateTime pagamento = pagamentoEfetuarCalculoTextBox.Data;
            if (tipoFolhaEfetuarCalculoComboBox.TipoFolhaSelecionado == TipoFolha.Mensal)
            {
                PropriedadesFolha propriedades = this.TransferenciaSemOnusBiz.LePropriedadesFolha();
                if (propriedades != null)
                {
                    switch (propriedades.GetTipoPagamento(competencia.ParaMesAno()))
                    {
                        case TipoPagamentoCalculo.MesCompetencia:
                            // MesCompetencia requires the payment date to fall within the
                            // competence's own dates.
                            if (!DateTimeHelper.DataNoPeriodo(pagamento, competencia.DataInicial, competencia.DataFinal))
                            {
                                e.IsValid = false;
                                e.ErrorMessage = "Pagamento da folha mensal deve ser paga no mês da competencia do cálculo";
                            }
                            break;
                        case TipoPagamentoCalculo.MesSeguinte:
                            // MesSeguinte requires the payment date to fall in the month after the
                            // competence. Example: for competence 05/2021, 05/06/2021 passes and
                            // 31/05/2021 fails.
                            MesAno mesSeguinte = competencia.ParaMesAno().Adiciona(1);
                            if (!DateTimeHelper.DataNoPeriodo(pagamento, mesSeguinte.DataInicial, mesSeguinte.DataFinal))
                            {
                                e.IsValid = false;
                                e.ErrorMessage = "Pagamento da folha mensal deve ser paga no mês seguinte à competência do cálculo";
                            }
                            break;
                    }
                }
            }
        }

		/// <summary>
		/// Finishes the process record started in Load (exit time, then save) and detaches from
		/// RadarInstance before releasing components.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing ) 
            {
                RadarDataForm.SetProcessoHoraSaida(DateTime.Now);
                RadarDataForm.GravaProcesso();
                RadarInstance.InicializouEmpresa -= new EmpresaEventHandler(this.OnInicializouEmpresa);

			    if( components != null )
			    {
				    this.components.Dispose();
			    }
            }

			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.efetuarCalculoTabControl = new WK.Windows.Forms.WKTabControl();
            this.efetuarCalculoTabPage = new System.Windows.Forms.TabPage();
            this.motivoComplementarTextBox = new WK.Windows.Forms.WKTextBox();
            this.labelMotivo = new System.Windows.Forms.Label();
            this.labelReferenciaDescricao = new System.Windows.Forms.Label();
            this.referenciaLabel = new System.Windows.Forms.Label();
            this.codigoTextBox = new WK.Radar.Windows.MascaraTextBox();
            this.codigoLabel = new System.Windows.Forms.Label();
            this.labelPagamentoDescricao = new System.Windows.Forms.Label();
            this.labelTipoSituacaoCalculo = new System.Windows.Forms.Label();
            this.mensagemEfetuarCalculoTextBox = new WK.Windows.Forms.WKTextBox();
            this.tipoFolhaEfetuarCalculoComboBox = new WK.Radar.Folha.Windows.TipoFolhaComboBox();
            this.pagamentoEfetuarCalculoTextBox = new WK.Windows.Forms.DataTextBox();
            this.periodoFolhaFinalEfetuarCalculoTextBox = new WK.Windows.Forms.DataTextBox();
            this.periodoFolhaInicialEfetuarCalculoTextBox = new WK.Windows.Forms.DataTextBox();
            this.periodoPontoFinalEfetuarCalculoTextBox = new WK.Windows.Forms.DataTextBox();
            this.periodoPontoInicialEfetuarCalculoTextBox = new WK.Windows.Forms.DataTextBox();
            this.competenciaEfetuarCalculoTextBox = new WK.Radar.Folha.Windows.CompetenciaTextBox();
            this.labelB = new System.Windows.Forms.Label();
            this.labelA = new System.Windows.Forms.Label();
            this.labelMensagemEfetuarCalculo = new System.Windows.Forms.Label();
            this.labelSituacaoEfetuarCalculo = new System.Windows.Forms.Label();
            this.labelPagamentoEfetuarCalculo = new System.Windows.Forms.Label();
            this.labelPeriodoFolhaEfetuarCalculo = new System.Windows.Forms.Label();
            this.labelPeriodoPontoEfetuarCalculo = new System.Windows.Forms.Label();
            this.labelTipoFolhaEfetuarCalculo = new System.Windows.Forms.Label();
            this.labelCompetenciaEfetuarCalculo = new System.Windows.Forms.Label();
            this.referenciaTextBox = new WK.Radar.Folha.Windows.CalculoTextBox();
            this.selecaoEfetuarCalculoTabPage = new System.Windows.Forms.TabPage();
            this.selecaoFuncionariosControl = new WK.Radar.Windows.SelecaoFuncionariosControl();
            this.cancelarEfetuarCalculoButton = new System.Windows.Forms.Button();
            this.okEfetuarCalculoButton = new System.Windows.Forms.Button();
            this.formValidatorEfetuarCalculo = new WK.Windows.Forms.Validators.FormValidator();
            this.pagamentoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.formDataBinderEfetuarCalculo = new WK.Windows.Forms.FormDataBinder();
            this.efetuarCalculoGrid = new FPCalc.CalculoGrid();
            this.splitterEfetuarCalculo = new WK.Windows.Forms.WKSplitter();
            this.acaoLabel = new System.Windows.Forms.Label();
            this.panelEfetuarCalculo = new System.Windows.Forms.Panel();
            this.periodosCompetenciaCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.efetuarCalculoTabControl.SuspendLayout();
            this.efetuarCalculoTabPage.SuspendLayout();
            this.selecaoEfetuarCalculoTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selecaoFuncionariosControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.efetuarCalculoGrid)).BeginInit();
            this.panelEfetuarCalculo.SuspendLayout();
            this.SuspendLayout();
            // 
            // efetuarCalculoTabControl
            // 
            this.efetuarCalculoTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.formDataBinderEfetuarCalculo.SetBindActions(this.efetuarCalculoTabControl, (WK.Windows.Forms.DataBindActions)1);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.efetuarCalculoTabControl, default(WK.Windows.Forms.DataBindFormat));
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.efetuarCalculoTabControl, null);
            this.efetuarCalculoTabControl.Controls.Add(this.efetuarCalculoTabPage);
            this.efetuarCalculoTabControl.Controls.Add(this.selecaoEfetuarCalculoTabPage);
            this.efetuarCalculoTabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.efetuarCalculoTabControl.Location = new System.Drawing.Point(7, 32);
            this.efetuarCalculoTabControl.Name = "efetuarCalculoTabControl";
            this.efetuarCalculoTabControl.SelectedIndex = 0;
            this.efetuarCalculoTabControl.Size = new System.Drawing.Size(761, 340);
            this.efetuarCalculoTabControl.TabIndex = 0;
            this.efetuarCalculoTabControl.TabStop = false;
            this.efetuarCalculoTabControl.Click += new System.EventHandler(this.efetuarCalculoTabControl_Click);
            // 
            // efetuarCalculoTabPage
            // 
            this.efetuarCalculoTabPage.Controls.Add(this.motivoComplementarTextBox);
            this.efetuarCalculoTabPage.Controls.Add(this.labelMotivo);
            this.efetuarCalculoTabPage.Controls.Add(this.labelReferenciaDescricao);
            this.efetuarCalculoTabPage.Controls.Add(this.referenciaLabel);
            this.efetuarCalculoTabPage.Controls.Add(this.codigoTextBox);
            this.efetuarCalculoTabPage.Controls.Add(this.codigoLabel);
            this.efetuarCalculoTabPage.Controls.Add(this.labelPagamentoDescricao);
            this.efetuarCalculoTabPage.Controls.Add(this.labelTipoSituacaoCalculo);
            this.efetuarCalculoTabPage.Controls.Add(this.mensagemEfetuarCalculoTextBox);
            this.efetuarCalculoTabPage.Controls.Add(this.tipoFolhaEfetuarCalculoComboBox);
            this.efetuarCalculoTabPage.Controls.Add(this.pagamentoEfetuarCalculoTextBox);
            this.efetuarCalculoTabPage.Controls.Add(this.periodoFolhaFinalEfetuarCalculoTextBox);
            this.efetuarCalculoTabPage.Controls.Add(this.periodoFolhaInicialEfetuarCalculoTextBox);
            this.efetuarCalculoTabPage.Controls.Add(this.periodoPontoFinalEfetuarCalculoTextBox);
            this.efetuarCalculoTabPage.Controls.Add(this.periodoPontoInicialEfetuarCalculoTextBox);
            this.efetuarCalculoTabPage.Controls.Add(this.competenciaEfetuarCalculoTextBox);
            this.efetuarCalculoTabPage.Controls.Add(this.labelB);
            this.efetuarCalculoTabPage.Controls.Add(this.labelA);
            this.efetuarCalculoTabPage.Controls.Add(this.labelMensagemEfetuarCalculo);
            this.efetuarCalculoTabPage.Controls.Add(this.labelSituacaoEfetuarCalculo);
            this.efetuarCalculoTabPage.Controls.Add(this.labelPagamentoEfetuarCalculo);
            this.efetuarCalculoTabPage.Controls.Add(this.labelPeriodoFolhaEfetuarCalculo);
            this.efetuarCalculoTabPage.Controls.Add(this.labelPeriodoPontoEfetuarCalculo);
            this.efetuarCalculoTabPage.Controls.Add(this.labelTipoFolhaEfetuarCalculo);
            this.efetuarCalculoTabPage.Controls.Add(this.labelCompetenciaEfetuarCalculo);
            this.efetuarCalculoTabPage.Controls.Add(this.referenciaTextBox);
            this.efetuarCalculoTabPage.Location = new System.Drawing.Point(4, 22);
            this.efetuarCalculoTabPage.Name = "efetuarCalculoTabPage";
            this.efetuarCalculoTabPage.Size = new System.Drawing.Size(753, 314);
            this.efetuarCalculoTabPage.TabIndex = 0;
            this.efetuarCalculoTabPage.Text = "Cálculo";
            this.efetuarCalculoTabPage.UseVisualStyleBackColor = true;
            // 
            // motivoComplementarTextBox
            // 
            this.formDataBinderEfetuarCalculo.SetBindActions(this.motivoComplementarTextBox, (WK.Windows.Forms.DataBindActions)1);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.motivoComplementarTextBox, default(WK.Windows.Forms.DataBindFormat));
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.motivoComplementarTextBox, "");
            this.motivoComplementarTextBox.Location = new System.Drawing.Point(95, 87);
            this.motivoComplementarTextBox.Name = "motivoComplementarTextBox";
            this.motivoComplementarTextBox.ReadOnly = true;
            this.motivoComplementarTextBox.Size = new System.Drawing.Size(197, 20);
            this.motivoComplementarTextBox.TabIndex = 3;
            this.motivoComplementarTextBox.TabStop = false;
            // 
            // labelMotivo
            // 
            this.labelMotivo.AutoSize = true;
            this.formDataBinderEfetuarCalculo.SetBindActions(this.labelMotivo, (WK.Windows.Forms.DataBindActions)1);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.labelMotivo, default(WK.Windows.Forms.DataBindFormat));
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.labelMotivo, null);
            this.labelMotivo.Location = new System.Drawing.Point(8, 94);
            this.labelMotivo.Name = "labelMotivo";
            this.labelMotivo.Size = new System.Drawing.Size(42, 13);
            this.labelMotivo.TabIndex = 15;
            this.labelMotivo.Text = "Motivo:";
            // 
            // labelReferenciaDescricao
            // 
            this.formDataBinderEfetuarCalculo.SetBindActions(this.labelReferenciaDescricao, (WK.Windows.Forms.DataBindActions)1);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.labelReferenciaDescricao, default(WK.Windows.Forms.DataBindFormat));
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.labelReferenciaDescricao, null);
            this.labelReferenciaDescricao.Location = new System.Drawing.Point(184, 172);
            this.labelReferenciaDescricao.Name = "labelReferenciaDescricao";
            this.labelReferenciaDescricao.Size = new System.Drawing.Size(209, 20);
            this.labelReferenciaDescricao.TabIndex = 21;
            // 
            // referenciaLabel
            // 
            this.referenciaLabel.AutoSize = true;
            this.formDataBinderEfetuarCalculo.SetBindActions(this.referenciaLabel, (WK.Windows.Forms.DataBindActions)1);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.referenciaLabel, default(WK.Windows.Forms.DataBindFormat));
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.referenciaLabel, null);
            this.referenciaLabel.Location = new System.Drawing.Point(8, 172);
            this.referenciaLabel.Name = "referenciaLabel";
            this.referenciaLabel.Size = new System.Drawing.Size(62, 13);
            this.referenciaLabel.TabIndex = 20;
            this.referenciaLabel.Text = "Referência:";
            // 
            // codigoTextBox
            // 
            this.formDataBinderEfetuarCalculo.SetBindActions(this.codigoTextBox, (WK.Windows.Forms.DataBindActions)1);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.codigoTextBox, default(WK.Windows.Forms.DataBindFormat));
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.codigoTextBox, "Codigo");
            this.codigoTextBox.Location = new System.Drawing.Point(96, 8);
            this.codigoTextBox.Mascara = "####-######";
            this.codigoTextBox.MensagemErro = "";
            this.codigoTextBox.MostrarMascaraSempre = true;
            this.codigoTextBox.Name = "codigoTextBox";
            this.codigoTextBox.ReadOnly = true;
            this.codigoTextBox.Size = new System.Drawing.Size(72, 20);
            this.codigoTextBox.TabIndex = 0;
            this.codigoTextBox.TabStop = false;
            this.codigoTextBox.Text = "-----";
            this.codigoTextBox.TextoNaoFormatado = "----";
            this.codigoTextBox.TipoDigito = WK.Radar.Windows.TipoDigito.Inteiro;
            this.codigoTextBox.ValidaZero = true;
            // 
            // codigoLabel
            // 
            this.codigoLabel.AutoSize = true;
            this.formDataBinderEfetuarCalculo.SetBindActions(this.codigoLabel, (WK.Windows.Forms.DataBindActions)1);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.codigoLabel, default(WK.Windows.Forms.DataBindFormat));
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.codigoLabel, null);
            this.codigoLabel.Location = new System.Drawing.Point(8, 13);
            this.codigoLabel.Name = "codigoLabel";
            this.codigoLabel.Size = new System.Drawing.Size(43, 13);
            this.codigoLabel.TabIndex = 12;
            this.codigoLabel.Text = "Código:";
            // 
            // labelPagamentoDescricao
            // 
            this.formDataBinderEfetuarCalculo.SetBindActions(this.labelPagamentoDescricao, (WK.Windows.Forms.DataBindActions)1);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.labelPagamentoDescricao, default(WK.Windows.Forms.DataBindFormat));
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.labelPagamentoDescricao, null);
            this.labelPagamentoDescricao.Location = new System.Drawing.Point(184, 198);
            this.labelPagamentoDescricao.Name = "labelPagamentoDescricao";
            this.labelPagamentoDescricao.Size = new System.Drawing.Size(108, 20);
            this.labelPagamentoDescricao.TabIndex = 23;
            // 
            // labelTipoSituacaoCalculo
            // 
            this.formDataBinderEfetuarCalculo.SetBindActions(this.labelTipoSituacaoCalculo, (WK.Windows.Forms.DataBindActions)17);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.labelTipoSituacaoCalculo, default(WK.Windows.Forms.DataBindFormat));
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.labelTipoSituacaoCalculo, "TipoSituacaoCalculo");
            this.labelTipoSituacaoCalculo.Location = new System.Drawing.Point(92, 224);
            this.labelTipoSituacaoCalculo.Name = "labelTipoSituacaoCalculo";
            this.labelTipoSituacaoCalculo.Size = new System.Drawing.Size(197, 16);
            this.labelTipoSituacaoCalculo.TabIndex = 10;
            // 
            // mensagemEfetuarCalculoTextBox
            // 
            this.mensagemEfetuarCalculoTextBox.AcceptsReturn = true;
            this.mensagemEfetuarCalculoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinderEfetuarCalculo.SetBindActions(this.mensagemEfetuarCalculoTextBox, (WK.Windows.Forms.DataBindActions)9);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.mensagemEfetuarCalculoTextBox, default(WK.Windows.Forms.DataBindFormat));
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.mensagemEfetuarCalculoTextBox, "Mensagem");
            this.mensagemEfetuarCalculoTextBox.Location = new System.Drawing.Point(95, 243);
            this.mensagemEfetuarCalculoTextBox.MaxLength = 128;
            this.mensagemEfetuarCalculoTextBox.Multiline = true;
            this.mensagemEfetuarCalculoTextBox.Name = "mensagemEfetuarCalculoTextBox";
            this.mensagemEfetuarCalculoTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.mensagemEfetuarCalculoTextBox.Size = new System.Drawing.Size(608, 50);
            this.mensagemEfetuarCalculoTextBox.TabIndex = 11;
            this.mensagemEfetuarCalculoTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.mensagemEfetuarCalculoTextBox_KeyUp);
            // 
            // tipoFolhaEfetuarCalculoComboBox
            // 
            this.formDataBinderEfetuarCalculo.SetBindActions(this.tipoFolhaEfetuarCalculoComboBox, (WK.Windows.Forms.DataBindActions)25);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.tipoFolhaEfetuarCalculoComboBox, default(WK.Windows.Forms.DataBindFormat));
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.tipoFolhaEfetuarCalculoComboBox, "TipoFolha");
            this.tipoFolhaEfetuarCalculoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoFolhaEfetuarCalculoComboBox.ExibirApenasDefiniveis = false;
            this.tipoFolhaEfetuarCalculoComboBox.Filtro = new string[] {
        "Férias",
        "Rescisão"};
            this.tipoFolhaEfetuarCalculoComboBox.Location = new System.Drawing.Point(95, 60);
            this.tipoFolhaEfetuarCalculoComboBox.MaxDropDownItems = 14;
            this.tipoFolhaEfetuarCalculoComboBox.Name = "tipoFolhaEfetuarCalculoComboBox";
            this.tipoFolhaEfetuarCalculoComboBox.Size = new System.Drawing.Size(197, 21);
            this.tipoFolhaEfetuarCalculoComboBox.TabIndex = 2;
            this.tipoFolhaEfetuarCalculoComboBox.Leave += new System.EventHandler(this.tipoFolhaEfetuarCalculoComboBox_Leave);
            // 
            // pagamentoEfetuarCalculoTextBox
            // 
            this.formDataBinderEfetuarCalculo.SetBindActions(this.pagamentoEfetuarCalculoTextBox, (WK.Windows.Forms.DataBindActions)25);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.pagamentoEfetuarCalculoTextBox, default(WK.Windows.Forms.DataBindFormat));
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.pagamentoEfetuarCalculoTextBox, "Pagamento");
            this.pagamentoEfetuarCalculoTextBox.DescricaoLabel = this.labelPagamentoDescricao;
            this.pagamentoEfetuarCalculoTextBox.Location = new System.Drawing.Point(96, 191);
            this.pagamentoEfetuarCalculoTextBox.Name = "pagamentoEfetuarCalculoTextBox";
            this.pagamentoEfetuarCalculoTextBox.ReadOnly = true;
            this.pagamentoEfetuarCalculoTextBox.Size = new System.Drawing.Size(82, 20);
            this.pagamentoEfetuarCalculoTextBox.TabIndex = 9;
            this.pagamentoEfetuarCalculoTextBox.TabStop = false;
            this.pagamentoEfetuarCalculoTextBox.Text = "00/00/0000";
            // 
            // periodoFolhaFinalEfetuarCalculoTextBox
            // 
            this.formDataBinderEfetuarCalculo.SetBindActions(this.periodoFolhaFinalEfetuarCalculoTextBox, (WK.Windows.Forms.DataBindActions)25);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.periodoFolhaFinalEfetuarCalculoTextBox, default(WK.Windows.Forms.DataBindFormat));
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.periodoFolhaFinalEfetuarCalculoTextBox, "FinalFolha");
            this.periodoFolhaFinalEfetuarCalculoTextBox.Location = new System.Drawing.Point(210, 139);
            this.periodoFolhaFinalEfetuarCalculoTextBox.Name = "periodoFolhaFinalEfetuarCalculoTextBox";
            this.periodoFolhaFinalEfetuarCalculoTextBox.ReadOnly = true;
            this.periodoFolhaFinalEfetuarCalculoTextBox.Size = new System.Drawing.Size(82, 20);
            this.periodoFolhaFinalEfetuarCalculoTextBox.TabIndex = 7;
            this.periodoFolhaFinalEfetuarCalculoTextBox.TabStop = false;
            this.periodoFolhaFinalEfetuarCalculoTextBox.Text = "00/00/0000";
            // 
            // periodoFolhaInicialEfetuarCalculoTextBox
            // 
            this.formDataBinderEfetuarCalculo.SetBindActions(this.periodoFolhaInicialEfetuarCalculoTextBox, (WK.Windows.Forms.DataBindActions)25);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.periodoFolhaInicialEfetuarCalculoTextBox, default(WK.Windows.Forms.DataBindFormat));
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.periodoFolhaInicialEfetuarCalculoTextBox, "InicioFolha");
            this.periodoFolhaInicialEfetuarCalculoTextBox.Location = new System.Drawing.Point(96, 139);
            this.periodoFolhaInicialEfetuarCalculoTextBox.Name = "periodoFolhaInicialEfetuarCalculoTextBox";
            this.periodoFolhaInicialEfetuarCalculoTextBox.ReadOnly = true;
            this.periodoFolhaInicialEfetuarCalculoTextBox.Size = new System.Drawing.Size(82, 20);
            this.periodoFolhaInicialEfetuarCalculoTextBox.TabIndex = 6;
            this.periodoFolhaInicialEfetuarCalculoTextBox.TabStop = false;
            this.periodoFolhaInicialEfetuarCalculoTextBox.Text = "00/00/0000";
            // 
            // periodoPontoFinalEfetuarCalculoTextBox
            // 
            this.formDataBinderEfetuarCalculo.SetBindActions(this.periodoPontoFinalEfetuarCalculoTextBox, (WK.Windows.Forms.DataBindActions)25);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.periodoPontoFinalEfetuarCalculoTextBox, default(WK.Windows.Forms.DataBindFormat));
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.periodoPontoFinalEfetuarCalculoTextBox, "FinalPonto");
            this.periodoPontoFinalEfetuarCalculoTextBox.Location = new System.Drawing.Point(210, 113);
            this.periodoPontoFinalEfetuarCalculoTextBox.Name = "periodoPontoFinalEfetuarCalculoTextBox";
            this.periodoPontoFinalEfetuarCalculoTextBox.ReadOnly = true;
            this.periodoPontoFinalEfetuarCalculoTextBox.Size = new System.Drawing.Size(82, 20);
            this.periodoPontoFinalEfetuarCalculoTextBox.TabIndex = 5;
            this.periodoPontoFinalEfetuarCalculoTextBox.TabStop = false;
            this.periodoPontoFinalEfetuarCalculoTextBox.Text = "00/00/0000";
            // 
            // periodoPontoInicialEfetuarCalculoTextBox
            // 
            this.formDataBinderEfetuarCalculo.SetBindActions(this.periodoPontoInicialEfetuarCalculoTextBox, (WK.Windows.Forms.DataBindActions)25);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.periodoPontoInicialEfetuarCalculoTextBox, default(WK.Windows.Forms.DataBindFormat));
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.periodoPontoInicialEfetuarCalculoTextBox, "InicioPonto");
            this.periodoPontoInicialEfetuarCalculoTextBox.Location = new System.Drawing.Point(96, 113);
            this.periodoPontoInicialEfetuarCalculoTextBox.Name = "periodoPontoInicialEfetuarCalculoTextBox";
            this.periodoPontoInicialEfetuarCalculoTextBox.ReadOnly = true;
            this.periodoPontoInicialEfetuarCalculoTextBox.Size = new System.Drawing.Size(82, 20);
            this.periodoPontoInicialEfetuarCalculoTextBox.TabIndex = 4;
            this.periodoPontoInicialEfetuarCalculoTextBox.TabStop = false;
            this.periodoPontoInicialEfetuarCalculoTextBox.Text = "00/00/0000";
            // 
            // competenciaEfetuarCalculoTextBox
            // 
            this.formDataBinderEfetuarCalculo.SetBindActions(this.competenciaEfetuarCalculoTextBox, (WK.Windows.Forms.DataBindActions)25);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.competenciaEfetuarCalculoTextBox, default(WK.Windows.Forms.DataBindFormat));
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.competenciaEfetuarCalculoTextBox, "CompetenciaCalculo");
            this.competenciaEfetuarCalculoTextBox.Location = new System.Drawing.Point(96, 34);
            this.competenciaEfetuarCalculoTextBox.Name = "competenciaEfetuarCalculoTextBox";
            this.competenciaEfetuarCalculoTextBox.Size = new System.Drawing.Size(72, 20);
            this.competenciaEfetuarCalculoTextBox.TabIndex = 1;
            this.competenciaEfetuarCalculoTextBox.Text = "00/0000";
            this.competenciaEfetuarCalculoTextBox.Validated += new System.EventHandler(this.competenciaEfetuarCalculoTextBox_Validated);
            // 
            // labelB
            // 
            this.labelB.AutoSize = true;
            this.formDataBinderEfetuarCalculo.SetBindActions(this.labelB, (WK.Windows.Forms.DataBindActions)1);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.labelB, default(WK.Windows.Forms.DataBindFormat));
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.labelB, null);
            this.labelB.Location = new System.Drawing.Point(191, 146);
            this.labelB.Name = "labelB";
            this.labelB.Size = new System.Drawing.Size(13, 13);
            this.labelB.TabIndex = 19;
            this.labelB.Text = "à";
            // 
            // labelA
            // 
            this.labelA.AutoSize = true;
            this.formDataBinderEfetuarCalculo.SetBindActions(this.labelA, (WK.Windows.Forms.DataBindActions)1);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.labelA, default(WK.Windows.Forms.DataBindFormat));
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.labelA, null);
            this.labelA.Location = new System.Drawing.Point(191, 120);
            this.labelA.Name = "labelA";
            this.labelA.Size = new System.Drawing.Size(13, 13);
            this.labelA.TabIndex = 17;
            this.labelA.Text = "à";
            // 
            // labelMensagemEfetuarCalculo
            // 
            this.labelMensagemEfetuarCalculo.AutoSize = true;
            this.formDataBinderEfetuarCalculo.SetBindActions(this.labelMensagemEfetuarCalculo, (WK.Windows.Forms.DataBindActions)1);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.labelMensagemEfetuarCalculo, default(WK.Windows.Forms.DataBindFormat));
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.labelMensagemEfetuarCalculo, null);
            this.labelMensagemEfetuarCalculo.Location = new System.Drawing.Point(8, 250);
            this.labelMensagemEfetuarCalculo.Name = "labelMensagemEfetuarCalculo";
            this.labelMensagemEfetuarCalculo.Size = new System.Drawing.Size(62, 13);
            this.labelMensagemEfetuarCalculo.TabIndex = 25;
            this.labelMensagemEfetuarCalculo.Text = "Mensagem:";
            // 
            // labelSituacaoEfetuarCalculo
            // 
            this.labelSituacaoEfetuarCalculo.AutoSize = true;
            this.formDataBinderEfetuarCalculo.SetBindActions(this.labelSituacaoEfetuarCalculo, (WK.Windows.Forms.DataBindActions)1);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.labelSituacaoEfetuarCalculo, default(WK.Windows.Forms.DataBindFormat));
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.labelSituacaoEfetuarCalculo, null);
            this.labelSituacaoEfetuarCalculo.Location = new System.Drawing.Point(8, 224);
            this.labelSituacaoEfetuarCalculo.Name = "labelSituacaoEfetuarCalculo";
            this.labelSituacaoEfetuarCalculo.Size = new System.Drawing.Size(52, 13);
            this.labelSituacaoEfetuarCalculo.TabIndex = 24;
            this.labelSituacaoEfetuarCalculo.Text = "Situação:";
            // 
            // labelPagamentoEfetuarCalculo
            // 
            this.labelPagamentoEfetuarCalculo.AutoSize = true;
            this.formDataBinderEfetuarCalculo.SetBindActions(this.labelPagamentoEfetuarCalculo, (WK.Windows.Forms.DataBindActions)1);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.labelPagamentoEfetuarCalculo, default(WK.Windows.Forms.DataBindFormat));
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.labelPagamentoEfetuarCalculo, null);
            this.labelPagamentoEfetuarCalculo.Location = new System.Drawing.Point(8, 198);
            this.labelPagamentoEfetuarCalculo.Name = "labelPagamentoEfetuarCalculo";
            this.labelPagamentoEfetuarCalculo.Size = new System.Drawing.Size(64, 13);
            this.labelPagamentoEfetuarCalculo.TabIndex = 22;
            this.labelPagamentoEfetuarCalculo.Text = "Pagamento:";
            // 
            // labelPeriodoFolhaEfetuarCalculo
            // 
            this.labelPeriodoFolhaEfetuarCalculo.AutoSize = true;
            this.formDataBinderEfetuarCalculo.SetBindActions(this.labelPeriodoFolhaEfetuarCalculo, (WK.Windows.Forms.DataBindActions)1);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.labelPeriodoFolhaEfetuarCalculo, default(WK.Windows.Forms.DataBindFormat));
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.labelPeriodoFolhaEfetuarCalculo, null);
            this.labelPeriodoFolhaEfetuarCalculo.Location = new System.Drawing.Point(8, 146);
            this.labelPeriodoFolhaEfetuarCalculo.Name = "labelPeriodoFolhaEfetuarCalculo";
            this.labelPeriodoFolhaEfetuarCalculo.Size = new System.Drawing.Size(77, 13);
            this.labelPeriodoFolhaEfetuarCalculo.TabIndex = 18;
            this.labelPeriodoFolhaEfetuarCalculo.Text = "Período Folha:";
            // 
            // labelPeriodoPontoEfetuarCalculo
            // 
            this.labelPeriodoPontoEfetuarCalculo.AutoSize = true;
            this.formDataBinderEfetuarCalculo.SetBindActions(this.labelPeriodoPontoEfetuarCalculo, (WK.Windows.Forms.DataBindActions)1);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.labelPeriodoPontoEfetuarCalculo, default(WK.Windows.Forms.DataBindFormat));
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.labelPeriodoPontoEfetuarCalculo, null);
            this.labelPeriodoPontoEfetuarCalculo.Location = new System.Drawing.Point(8, 120);
            this.labelPeriodoPontoEfetuarCalculo.Name = "labelPeriodoPontoEfetuarCalculo";
            this.labelPeriodoPontoEfetuarCalculo.Size = new System.Drawing.Size(79, 13);
            this.labelPeriodoPontoEfetuarCalculo.TabIndex = 16;
            this.labelPeriodoPontoEfetuarCalculo.Text = "Período Ponto:";
            // 
            // labelTipoFolhaEfetuarCalculo
            // 
            this.labelTipoFolhaEfetuarCalculo.AutoSize = true;
            this.formDataBinderEfetuarCalculo.SetBindActions(this.labelTipoFolhaEfetuarCalculo, (WK.Windows.Forms.DataBindActions)1);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.labelTipoFolhaEfetuarCalculo, default(WK.Windows.Forms.DataBindFormat));
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.labelTipoFolhaEfetuarCalculo, null);
            this.labelTipoFolhaEfetuarCalculo.Location = new System.Drawing.Point(8, 68);
            this.labelTipoFolhaEfetuarCalculo.Name = "labelTipoFolhaEfetuarCalculo";
            this.labelTipoFolhaEfetuarCalculo.Size = new System.Drawing.Size(60, 13);
            this.labelTipoFolhaEfetuarCalculo.TabIndex = 14;
            this.labelTipoFolhaEfetuarCalculo.Text = "Tipo Folha:";
            // 
            // labelCompetenciaEfetuarCalculo
            // 
            this.labelCompetenciaEfetuarCalculo.AutoSize = true;
            this.formDataBinderEfetuarCalculo.SetBindActions(this.labelCompetenciaEfetuarCalculo, (WK.Windows.Forms.DataBindActions)1);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.labelCompetenciaEfetuarCalculo, default(WK.Windows.Forms.DataBindFormat));
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.labelCompetenciaEfetuarCalculo, null);
            this.labelCompetenciaEfetuarCalculo.Location = new System.Drawing.Point(8, 41);
            this.labelCompetenciaEfetuarCalculo.Name = "labelCompetenciaEfetuarCalculo";
            this.labelCompetenciaEfetuarCalculo.Size = new System.Drawing.Size(72, 13);
            this.labelCompetenciaEfetuarCalculo.TabIndex = 13;
            this.labelCompetenciaEfetuarCalculo.Text = "Competência:";
            // 
            // referenciaTextBox
            // 
            this.formDataBinderEfetuarCalculo.SetBindActions(this.referenciaTextBox, (WK.Windows.Forms.DataBindActions)1);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.referenciaTextBox, default(WK.Windows.Forms.DataBindFormat));
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.referenciaTextBox, "IdCalculoRef");
            this.referenciaTextBox.DescricaoLabel = this.labelReferenciaDescricao;
            this.referenciaTextBox.GeneroMasculino = true;
            this.referenciaTextBox.Location = new System.Drawing.Point(96, 165);
            this.referenciaTextBox.Name = "referenciaTextBox";
            this.referenciaTextBox.ObjetosSelecionados = null;
            this.referenciaTextBox.ReadOnly = true;
            this.referenciaTextBox.Size = new System.Drawing.Size(82, 20);
            this.referenciaTextBox.TabIndex = 8;
            this.referenciaTextBox.TabStop = false;
            // 
            // selecaoEfetuarCalculoTabPage
            // 
            this.selecaoEfetuarCalculoTabPage.Controls.Add(this.selecaoFuncionariosControl);
            this.selecaoEfetuarCalculoTabPage.Location = new System.Drawing.Point(4, 22);
            this.selecaoEfetuarCalculoTabPage.Name = "selecaoEfetuarCalculoTabPage";
            this.selecaoEfetuarCalculoTabPage.Size = new System.Drawing.Size(753, 314);
            this.selecaoEfetuarCalculoTabPage.TabIndex = 1;
            this.selecaoEfetuarCalculoTabPage.Text = "Seleção";
            this.selecaoEfetuarCalculoTabPage.UseVisualStyleBackColor = true;
            // 
            // selecaoFuncionariosControl
            // 
            this.formDataBinderEfetuarCalculo.SetBindActions(this.selecaoFuncionariosControl, (WK.Windows.Forms.DataBindActions)1);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.selecaoFuncionariosControl, default(WK.Windows.Forms.DataBindFormat));
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.selecaoFuncionariosControl, null);
            this.selecaoFuncionariosControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selecaoFuncionariosControl.Filtro = null;
            this.selecaoFuncionariosControl.Funcionarios = null;
            this.selecaoFuncionariosControl.HabilitarMultiEmpresa = true;
            this.selecaoFuncionariosControl.IniciarSelecionados = false;
            this.selecaoFuncionariosControl.Location = new System.Drawing.Point(0, 0);
            this.selecaoFuncionariosControl.Name = "selecaoFuncionariosControl";
            this.selecaoFuncionariosControl.NomeArquivo = "Selecao";
            this.selecaoFuncionariosControl.Size = new System.Drawing.Size(753, 314);
            this.selecaoFuncionariosControl.TabIndex = 0;
            this.selecaoFuncionariosControl.TabStop = false;
            // 
            // cancelarEfetuarCalculoButton
            // 
            this.cancelarEfetuarCalculoButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinderEfetuarCalculo.SetBindActions(this.cancelarEfetuarCalculoButton, (WK.Windows.Forms.DataBindActions)1);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.cancelarEfetuarCalculoButton, default(WK.Windows.Forms.DataBindFormat));
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.cancelarEfetuarCalculoButton, null);
            this.cancelarEfetuarCalculoButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelarEfetuarCalculoButton.Location = new System.Drawing.Point(693, 381);
            this.cancelarEfetuarCalculoButton.Name = "cancelarEfetuarCalculoButton";
            this.cancelarEfetuarCalculoButton.Size = new System.Drawing.Size(75, 23);
            this.cancelarEfetuarCalculoButton.TabIndex = 2;
            this.cancelarEfetuarCalculoButton.Text = "Cancelar";
            this.cancelarEfetuarCalculoButton.Click += new System.EventHandler(this.cancelarEfetuarCalculoButton_Click);
            // 
            // okEfetuarCalculoButton
            // 
            this.okEfetuarCalculoButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinderEfetuarCalculo.SetBindActions(this.okEfetuarCalculoButton, (WK.Windows.Forms.DataBindActions)1);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.okEfetuarCalculoButton, default(WK.Windows.Forms.DataBindFormat));
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.okEfetuarCalculoButton, null);
            this.okEfetuarCalculoButton.Location = new System.Drawing.Point(605, 381);
            this.okEfetuarCalculoButton.Name = "okEfetuarCalculoButton";
            this.okEfetuarCalculoButton.Size = new System.Drawing.Size(82, 23);
            this.okEfetuarCalculoButton.TabIndex = 1;
            this.okEfetuarCalculoButton.Text = "OK";
            this.okEfetuarCalculoButton.Click += new System.EventHandler(this.okEfetuarCalculoButton_Click);
            // 
            // formValidatorEfetuarCalculo
            // 
            WK.Windows.Forms.Validators.BaseValidator[] validatorsbase23 = new WK.Windows.Forms.Validators.BaseValidator[] {
            this.pagamentoCustomValidator,
            this.periodosCompetenciaCustomValidator};
            this.formValidatorEfetuarCalculo.Validators.AddRange(validatorsbase23);
            // 
            // pagamentoCustomValidator
            // 
            this.pagamentoCustomValidator.ControlToValidate = this.pagamentoEfetuarCalculoTextBox;
            this.pagamentoCustomValidator.CustomMessage = false;
            this.pagamentoCustomValidator.Enabled = true;
            this.pagamentoCustomValidator.ErrorMessage = null;
            this.pagamentoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.pagamentoCustomValidator_CustomValidation);
            // 
            // efetuarCalculoGrid
            // 
            this.formDataBinderEfetuarCalculo.SetBindActions(this.efetuarCalculoGrid, (WK.Windows.Forms.DataBindActions)1);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.efetuarCalculoGrid, default(WK.Windows.Forms.DataBindFormat));
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.efetuarCalculoGrid, null);
            this.efetuarCalculoGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.efetuarCalculoGrid.Location = new System.Drawing.Point(0, 0);
            this.efetuarCalculoGrid.Name = "efetuarCalculoGrid";
            this.efetuarCalculoGrid.Size = new System.Drawing.Size(780, 80);
            this.efetuarCalculoGrid.TabIndex = 2;
            this.efetuarCalculoGrid.TabStop = false;
            // 
            // splitterEfetuarCalculo
            // 
            this.formDataBinderEfetuarCalculo.SetBindActions(this.splitterEfetuarCalculo, (WK.Windows.Forms.DataBindActions)1);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.splitterEfetuarCalculo, default(WK.Windows.Forms.DataBindFormat));
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.splitterEfetuarCalculo, null);
            this.splitterEfetuarCalculo.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterEfetuarCalculo.Location = new System.Drawing.Point(0, 80);
            this.splitterEfetuarCalculo.Name = "splitterEfetuarCalculo";
            this.splitterEfetuarCalculo.Size = new System.Drawing.Size(780, 3);
            this.splitterEfetuarCalculo.TabIndex = 1;
            this.splitterEfetuarCalculo.TabStop = false;
            // 
            // acaoLabel
            // 
            this.acaoLabel.AutoSize = true;
            this.formDataBinderEfetuarCalculo.SetBindActions(this.acaoLabel, (WK.Windows.Forms.DataBindActions)1);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this.acaoLabel, default(WK.Windows.Forms.DataBindFormat));
            this.formDataBinderEfetuarCalculo.SetBindProperty(this.acaoLabel, null);
            this.acaoLabel.Location = new System.Drawing.Point(7, 9);
            this.acaoLabel.Name = "acaoLabel";
            this.acaoLabel.Size = new System.Drawing.Size(47, 13);
            this.acaoLabel.TabIndex = 3;
            this.acaoLabel.Text = "Inclusão";
            // 
            // panelEfetuarCalculo
            // 
            this.panelEfetuarCalculo.AutoScroll = true;
            this.panelEfetuarCalculo.AutoScrollMinSize = new System.Drawing.Size(645, 324);
            this.panelEfetuarCalculo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelEfetuarCalculo.Controls.Add(this.efetuarCalculoTabControl);
            this.panelEfetuarCalculo.Controls.Add(this.cancelarEfetuarCalculoButton);
            this.panelEfetuarCalculo.Controls.Add(this.okEfetuarCalculoButton);
            this.panelEfetuarCalculo.Controls.Add(this.acaoLabel);
            this.panelEfetuarCalculo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEfetuarCalculo.Location = new System.Drawing.Point(0, 83);
            this.panelEfetuarCalculo.Name = "panelEfetuarCalculo";
            this.panelEfetuarCalculo.Size = new System.Drawing.Size(780, 417);
            this.panelEfetuarCalculo.TabIndex = 0;
            // 
            // periodosCompetenciaCustomValidator
            // 
            this.periodosCompetenciaCustomValidator.ControlToValidate = this.competenciaEfetuarCalculoTextBox;
            this.periodosCompetenciaCustomValidator.CustomMessage = false;
            this.periodosCompetenciaCustomValidator.Enabled = true;
            this.periodosCompetenciaCustomValidator.ErrorMessage = null;
            this.periodosCompetenciaCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.periodosCompetenciaCustomValidator_CustomValidation);
            // 
            // EfetuarCalculoUserControl
            // 
            this.formDataBinderEfetuarCalculo.SetBindActions(this, (WK.Windows.Forms.DataBindActions)1);
            this.formDataBinderEfetuarCalculo.SetBindFormat(this, default(WK.Windows.Forms.DataBindFormat));
            this.formDataBinderEfetuarCalculo.SetBindProperty(this, null);
            this.Controls.Add(this.panelEfetuarCalculo);
            this.Controls.Add(this.splitterEfetuarCalculo);
            this.Controls.Add(this.efetuarCalculoGrid);
            this.Name = "EfetuarCalculoUserControl";
            this.Size = new System.Drawing.Size(780, 500);
            this.Load += new System.EventHandler(this.EfetuarCalculoUserControl_Load);
            this.efetuarCalculoTabControl.ResumeLayout(false);
            this.efetuarCalculoTabPage.ResumeLayout(false);
            this.efetuarCalculoTabPage.PerformLayout();
            this.selecaoEfetuarCalculoTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.selecaoFuncionariosControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.efetuarCalculoGrid)).EndInit();
            this.panelEfetuarCalculo.ResumeLayout(false);
            this.panelEfetuarCalculo.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Built for the current company on first use. The other business methods it provides, such
		/// as LePropriedadesFolha, are used through this property as well.
		/// </summary>
		private TransferenciaSemOnusBiz TransferenciaSemOnusBiz
		{
			get
			{
				// Created on first use for the company open at that moment; OnInicializouEmpresa
				// drops it when another company is opened.
				if (this.transferenciaSemOnusBiz == null)
					this.transferenciaSemOnusBiz = new TransferenciaSemOnusBiz(RadarInstance.EmpresaAtual);
				return this.transferenciaSemOnusBiz;
			}
		}

		/// <summary>
		/// Same lazy, per-company caching as TransferenciaSemOnusBiz, and reset by the same
		/// handler.
		/// </summary>
		private WK.Radar.Biz.FuncionarioBiz FuncionarioBiz
		{
			get
			{
				if (this.funcionarioBiz == null)
					this.funcionarioBiz = new WK.Radar.Biz.FuncionarioBiz(RadarInstance.EmpresaAtual);
				return this.funcionarioBiz;
			}
		}

		/// <summary>
		/// The grid the base class works with; it is the same grid bound to the editor.
		/// </summary>
		public override WKGrid Grid
		{
			get
			{
				return this.efetuarCalculoGrid;
			}
		}

		/// <summary>
		/// Returns null in design mode, because the editor is created only at run time.
		/// </summary>
		public override WK.Windows.Forms.RegistroEditor Editor
		{
			get
			{
				return this.editor;
			}
		}

		public override Label AcaoLabel
		{
			get
			{
				return this.acaoLabel;
			}
		}

		/// <summary>
		/// The base class uses these buttons as the accept and cancel actions of the screen.
		/// </summary>
		public override Button AcceptButton
		{
			get
			{
				return this.okEfetuarCalculoButton;
			}
		}

		public override Button CancelButton
		{
			get
			{
				return this.cancelarEfetuarCalculoButton;
			}
		}

        private RadarDataForm RadarDataForm
        {
            get
            {
                if (this.radarDataForm == null)
                    this.radarDataForm = this.FindForm() as RadarDataForm;
                return this.radarDataForm;
            }
        }

        /// <summary>
        /// Starts the process record on the hosting form: date, zeroed counters, entry time,
        /// function code, and the user when a company is open. Dispose completes it with the exit
        /// time.
        /// </summary>
        private void EfetuarCalculoUserControl_Load(object sender, EventArgs e)
        {
            this.RadarDataForm.SetProcessoData(DateTime.Today);
            this.RadarDataForm.SetNuloContadores();
            this.RadarDataForm.SetProcessoHoraEntrada(DateTime.Now);
            this.RadarDataForm.Funcao = 42;
            this.RadarDataForm.SetProcessoFuncao();
            if(RadarInstance.EmpresaAtual != null) this.RadarDataForm.SetProcessoUsuario(RadarInstance.EmpresaAtual.IdUsuario);
        }

        /// <summary>
        /// Refuses a competence at or before the lock month, but only when editing an existing
        /// calculation; in inclusion the check always passes. Example: with BloquearAte 12/2019,
        /// editing a 11/2019 calculation fails, while 01/2020 passes.
        /// </summary>
        private void periodosCompetenciaCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            e.IsValid = true;
            PeriodoMovimentacaoBloqueio periodoBloqueio = ((EfetuarCalculoRegistroEditor)this.Editor).CalculoBiz.LePeriodoMovimentacaoBloqueio();
            if (!this.Editor.EmInclusao)
            {
                if (competenciaEfetuarCalculoTextBox.Competencia.ParaMesAno() <= periodoBloqueio.BloquearAte)
                {
                    e.IsValid = false;
                    e.ErrorMessage = string.Format("Não é permitido calcular competência menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodoBloqueio.BloquearAte.ToString());
                }
            }
        }
	}
}
