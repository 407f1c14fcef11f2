	/*
	 * Runs the employee registration form's save lifecycle, close check and import/export
	 * commands, with behaviour that changes for each TipoCadastroEmpregado kind. After the editor
	 * saves, OnRegistrosGravados refreshes the grid and filter and stores extra fields and the
	 * sheet number. It then warns about the registration limit and either opens a pending record
	 * or suggests a new code. The estouGravandoFuncionario flag must be cleared before that
	 * suggestion, because SugereNovoCodigo does nothing while the flag is set. Each import command
	 * opens a RadarImportacaoForm for the current kind and module, and clears the grid cache and
	 * refreshes the application when records were imported. Each export command opens a
	 * RadarExportacaoForm limited to the ids the grid currently shows as filtered.
	 */
	using System;
    using System.Collections.Generic;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Linq;

	using WK;
	using WK.Windows;
    using WK.Windows.Filtro;
	using WK.Windows.Forms;
	using Syncfusion.Windows.Forms;
	using Syncfusion.Windows.Forms.Grid;
	using WK.Radar.Windows;
	using WK.Radar;
	using WK.Radar.Data;
	using WK.Radar.Objetos;
    using WK.Radar.eSocial;

namespace DFFunc
{
	public partial class MainForm : RadarMainForm, IVerificardorInconsistenciaseSocialForm, WKLConxNet.IGDIntegracaoNet, WKLConxNet.IBaseIntegracaoNet, WKLConxNet.IIntegracaoOcorrenciasNet
	{
        /// <summary>
        /// Fills the code box only when no save is in progress and the box is empty or holds "0".
        /// Companies set to manual registration get "0", and the others get the next code from the
        /// business layer. The first tab is selected in every case, and focus moves to the first
        /// control only when the personal data tab is enabled.
        /// </summary>
        private void SugereNovoCodigo()
        {
            if (!this.estouGravandoFuncionario)
            {
                if (this.codigoTextBox.Text == "" || this.codigoTextBox.Text == "0")
                {
                    if (this.Editor.Biz.LePropriedadesCadastro().FormaAcesso == TipoFormaAcesso.CadastroManual)
                        this.codigoTextBox.Text = "0";
                    else
                        this.codigoTextBox.Text = this.Editor.Biz.SugereNovoCodigoFuncionario().ToString();
                }
            }

            this.wkTabControl.SelectFirstTabPage();

            if (this.wkTabControl.IsTabEnabled(this.dadospessoaisTabPage))
                this.SetFocusInPrimeiroControle();
        }

        /// <summary>
        /// Sets e.Enabled only when a company is open and the selected record is a Funcionario;
        /// otherwise the command keeps its earlier state. When it is set, it is true only with
        /// payroll, with the initial history, and when the previous admission date is zeroed.
        /// </summary>
        private void indicativoAdmissaoCommand_CommandUpdate(object sender, WK.Windows.Forms.CommandUpdateEventArgs e)
        {
            if (WK.Radar.RadarInstance.TemEmpresaAberta &&
                this.Editor.Selecionados.Count > 0)
            {
                Funcionario func = this.Editor.Selecionados[0].Editado as Funcionario;
                if (func != null)
                {
                    e.Enabled = this.PossuiFolha &&
                                this.HistoricoInicial() &&
                                DateTimeHelper.EhDataZerada(func.DataAdmissaoAnterior);
                }
            }
        }

        /// <summary>
        /// Enables the vacation start command only when all of these hold: payroll is present, the
        /// kind is Funcionario and the initial history is shown. On top of that, the record must be
        /// new, or be an existing one with no director link, not dismissed and with no vacation
        /// days already taken.
        /// </summary>
        private void dataInicioFeriasCommand_CommandUpdate(object sender, WK.Windows.Forms.CommandUpdateEventArgs e)
        {
            if (WK.Radar.RadarInstance.TemEmpresaAberta &&
                this.Editor.Selecionados.Count > 0)
            {
                // Without the Complementos permission the handler returns before setting e.Enabled,
                // so the command keeps whatever state it already had.
                if (!this.possuiPermissao[PermissoesFuncionario.NovoComplementos])
                    return;

                Funcionario func = this.Editor.Selecionados[0].Editado as Funcionario;
                if (func != null)
                {
                    e.Enabled = this.PossuiFolha &&
                                this.TipoCadastroEmpregado == TipoCadastroEmpregado.Funcionario &&
                                this.HistoricoInicial() &&
                                ((this.Editor.EmInclusao ||
                                    (!func.TemVinculoDiretor() && !func.EstaDemitido() && !this.Limites.PossuiDiasFeriasGozados)));
                }

            }
        }

        /// <summary>
        /// Flags the postal box CEP when its text is not exactly 9 characters, for example
        /// "12345-678", or when its digits convert to zero. Only a message is shown; e.Cancel is
        /// not set, so focus can still leave the field.
        /// </summary>
        private void CEPTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.caixaPostalCEPTextBox.Text.Length != 9 ||
                Conversao.ParaUint(StringHelper.OnlyNumbers(this.caixaPostalCEPTextBox.Text)) == 0)
            {
                ((BaseForm)FindForm()).MessageBox("CEP inválido");
            }
        }

       
        /// <summary>
        /// Returns true only when the user answers No to finishing the pending save. Answering Yes
        /// or Cancel returns false, and the caller then does not pass the message on.
        /// </summary>
        public bool ConfirmaFecharEmpresa()
        {
            DialogResult result = ((BaseForm)FindForm()).MessageBox("Os dados salvos temporariamente ainda não foram gravados.\nVocê deseja concluir a gravação do " + Funcionario.DescricaoTela + " agora?", MessageBoxIcon.Question, MessageBoxButtons.YesNoCancel);
            return (result != DialogResult.Yes && result != DialogResult.Cancel);
        }

        /// <summary>
        /// For this one message code sent to the form's own handle, the message reaches the base
        /// handler directly when no incomplete record is stored. When one is stored, it reaches the
        /// base handler only if ConfirmaFecharEmpresa agrees; every other message is passed through
        /// unchanged.
        /// </summary>
        protected override void WndProc(ref Message msg)
        {
            if (msg.Msg == 0x0010 && msg.HWnd == this.Handle)
            {
                if (!GetFuncSerialization().ExisteFuncionarioIncompleto)
                {
                    base.WndProc(ref msg);
                }
                else
                {
                    if (this.ConfirmaFecharEmpresa())
                        base.WndProc(ref msg);
                }
            }
            else
            {
                base.WndProc(ref msg);
            }
        }

        /// <summary>
        /// Picks the serialization that matches the current registration kind. Any value other than
        /// Autonomo or Funcionario, including TerceiroProcTrab, falls to the default branch.
        /// </summary>
        private FuncionarioSerialization GetFuncSerialization()
        {
            switch (TipoCadastroEmpregado)
            {
               
                case TipoCadastroEmpregado.Autonomo:
                    return new AutonomoSerialization(RadarInstance.EmpresaAtual);
                  
                case TipoCadastroEmpregado.Funcionario:
                    return new FuncionarioSerialization(RadarInstance.EmpresaAtual);
                    
                default:
                    return new TerceiroProcTrabSerialization(RadarInstance.EmpresaAtual);
                    
            }
        }

        /// <summary>
        /// Runs only when the save that just finished was an insert, and only when the accessed
        /// count is above zero. A warning is shown when 1 to 10 records remain. For example, 99 of
        /// 100 gives 1 and the singular message, while 85 of 100 gives 15 and no message.
        /// </summary>
        private void VerificaQuantidadeFuncionariosCadastrados()
        {
            if (this.Editor.GravacaoAtualEhInclusao)
            {
                long qtdadeAcessada, qtdadePermitida;
                this.Editor.Biz.VerificaQuantidadeFuncionarios(out qtdadeAcessada, out qtdadePermitida);
                if (qtdadeAcessada > 0)
                {
                    // The difference is the number of records still allowed. For example, 95
                    // registered of 100 allowed give 5, which shows "Restam 5 ...". A difference of
                    // zero or less shows no message.
                    long restamCadastrar = qtdadePermitida - qtdadeAcessada;
                    if (restamCadastrar > 0)
                    {
                        if (restamCadastrar <= 10)
                        {
                            if (restamCadastrar == 1)
                            {
                                ((BaseForm)FindForm()).MessageBox("Resta 1 " + Funcionario.DescricaoTela + " para exceder o limite permitido." + Environment.NewLine + "Uma vez alcançado este limite, não será mais possível cadastrar novos " + Funcionario.DescricaoTelaPlural + ".");
                            }
                            else
                            {
                                ((BaseForm)FindForm()).MessageBox("Restam " + restamCadastrar.ToString() + " " + Funcionario.DescricaoTelaPlural + " para exceder o limite permitido." + Environment.NewLine + "Uma vez alcançado este limite, não será mais possível cadastrar novos " + Funcionario.DescricaoTelaPlural + ".");
                            }
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Assumes e.Tag is a FuncionarioRegistroEditor.TagGravacao and that the first record holds
        /// Funcionario objects in Editado and Inicial. A different type would make the cast throw,
        /// or make func or funcI null.
        /// </summary>
        private void OnRegistrosGravados(object sender, RegistroEventArgs e)
        {
            FuncionarioRegistroEditor.TagGravacao tag =
                (FuncionarioRegistroEditor.TagGravacao)e.Tag;

            Funcionario func = e.Registros[0].Editado as Funcionario;
            Funcionario funcI = e.Registros[0].Inicial as Funcionario;

            VisualizaEventoseSocialAutomatico(this, func);

            // Histories are adjusted before the grid and filter refresh, so those refreshes read
            // the adjusted object.
            func.AjustaHistoricos();
            
            // BeginUpdate and EndUpdate wrap the cache clear, colour invalidation and refresh so
            // the grid repaints only once.
            this.wkGrid.GridControl.BeginUpdate();
            this.wkGrid.LimpaCacheFuncionario(RadarInstance.EmpresaAtual, func.Id);
            // Without payroll, the situation colour is recalculated only when the dismissal date
            // differs between the initial and edited objects.
            if (!PossuiFolha && funcI.DataDemissao != func.DataDemissao)
            {
                this.wkGrid.InvalidaCorSituacaoAtualFuncionario(RadarInstance.EmpresaAtual, func.Id);
            }
            this.wkGrid.Refresh();
            this.wkGrid.GridControl.EndUpdate();

            // Replaces the filtered list entry whose Id matches the saved record.
            this.filtroHelper.AtualizaRegistros(x => x.Id, func);

            // Extra fields are stored under the link carried in the save tag, keyed by the saved
            // record's id.
            this.CamposExtra.GravaDadosExtra(tag.Vinculo, func.Id);

            SugereNumeroFicha.GravaValorNroFichaNoRegistry(func.IdFilial, func.NumeroFicha);

            // The limit check runs after the save, so the warning counts the record that was just
            // added.
            VerificaQuantidadeFuncionariosCadastrados();

            // Clearing the flag here is required: SugereNovoCodigo, which may run next, does
            // nothing while the flag is still set.
            this.estouGravandoFuncionario = false;

            // A new code is suggested only when SetFuncionario returns false; the record it opens
            // stays on screen.
            if (!(abriuProximoCodigo = this.SetFuncionario()))
                SugereNovoCodigo();
        }

        /// <summary>
        /// Handles each deleted record on its own. A null Editado removes the record from the
        /// filtered list. A non-null Editado keeps the record, clears its cache and replaces it
        /// with the edited version. Extra-field owners are notified of the deletion in both cases.
        /// </summary>
        private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
        {
            foreach (Registro reg in e.Registros)
            {
                Funcionario func = (Funcionario)reg.Inicial;
                Funcionario funcE = (Funcionario)reg.Editado;

                this.CamposExtra.NotificaExclusaoOrigem(func.Id);

                if (funcE == null)
                {
                    this.filtroHelper.ExcluiRegistro(x => x.Id, func);
                }
                else
                {
                    this.wkGrid.LimpaCacheFuncionario(RadarInstance.EmpresaAtual, func.Id);
                    this.filtroHelper.AtualizaRegistros(x => x.Id, funcE);
                }
            }
        }

        /// <summary>
        /// Resets the saving flag after a failed save, so that a later SugereNovoCodigo call can
        /// fill the code again.
        /// </summary>
        private void OnErroNaGravacao(object sender, RegistroExceptionEventArgs e)
        {
            estouGravandoFuncionario = false;
        }

		/// <summary>
		/// Builds a common-module import for the current kind, setting its function key, importer
		/// type and title. A kind outside the three cases leaves those values unset. Only the
		/// Funcionario case restricts the field filter, passing "FP" when the company has no
		/// payroll and null otherwise.
		/// </summary>
		private void importacaoEmpregadoCommand_CommandExecute(object sender, EventArgs e)
		{
			using(RadarImportacaoForm f = new WK.Radar.Windows.RadarImportacaoForm())
			{
				f.Modulo = global::WK.Radar.Modulo.Comum;
				switch (TipoCadastroEmpregado)
                {
                    case TipoCadastroEmpregado.Autonomo:
                        f.Funcao = "AutonomoImp";
                        f.ImportacaoType = typeof(ImportacaoAutonomo);
                        f.Text = "Importação de Autônomos";
                        break;
                    case TipoCadastroEmpregado.Funcionario:
                        f.Funcao = "EmpregadoImp";
                        f.ModuloFiltroCampos = !PossuiFolha ? "FP" : null;
                        f.ImportacaoType = typeof(ImportacaoFuncionario);
                        f.Text = "Importação de Empregados";
                        break;
                    case TipoCadastroEmpregado.TerceiroProcTrab:
                        f.Funcao = "TerceiroProcTrabImp";
                        f.ImportacaoType = typeof(ImportacaoTerceiroProcTrab);
                        f.Text = "Importação de Outros Reclamantes";
                        break;
				}
                // The remaining settings are the same for every kind: update preview, this form as
                // the owning control, remote execution and the automatic-send key.
                f.DemonstrarAtualizarCadastro = true;

                f.Controle = this;
				f.ExecutarImportacaoRemota = true;
                f.ChaveEnvio = RadarDataForm.ChaveEnvioAutomatico(TipoEnvioAutomatico);
				f.ShowDialog(FindForm());
				// When the import saved records, the grid cache is cleared with id 0 rather than
				// one record's id, and the application is refreshed. Automatic sending starts only
				// if the dialog reports that it is enabled.
				if(f.ImportouRegistros)
				{
					this.wkGrid.LimpaCacheFuncionario(RadarInstance.EmpresaAtual, 0);
					RadarWinApp.Current.Atualiza();

                    if (f.TemEnvioAutomatico)
                        RadarDataForm.IniciaEnvioAutomatico(TipoEnvioAutomatico);
                }
            }
		}

        /// <summary>
        /// The TemEmpresaAberta test is evaluated first, so EmpresaAtual is read only when a
        /// company is open.
        /// </summary>
        private bool UsuarioRHSupervisor()
        {
            return RadarInstance.TemEmpresaAberta &&
                   RadarInstance.EmpresaAtual.UsuarioRHSupervisor(
                       TipoPermissaoRH.ManutContrato);
        }

        /// <summary>
        /// Export is allowed only for an RH supervisor with contract maintenance permission, while
        /// import only needs an open company.
        /// </summary>
        private void exportacaoCommand_CommandUpdate(object sender, CommandUpdateEventArgs e)
        {
            e.Enabled = this.UsuarioRHSupervisor();
        }

        private void importacaoCommand_CommandUpdate(object sender, CommandUpdateEventArgs e)
        {
            e.Enabled = RadarInstance.TemEmpresaAberta;
        }

        /// <summary>
        /// Exports only the records whose ids the grid currently holds as filtered, passed to the
        /// export filter as an array. As with import, only the Funcionario case sets the "FP" field
        /// filter when there is no payroll.
        /// </summary>
        private void exportacaoEmpregadoCommand_CommandExecute(object sender, EventArgs e)
		{
			using(RadarExportacaoForm exportacaoForm = new RadarExportacaoForm())
			{
				exportacaoForm.Modulo = global::WK.Radar.Modulo.Comum;
                switch (TipoCadastroEmpregado)
                {
                    case TipoCadastroEmpregado.Autonomo:
                        exportacaoForm.Funcao = "AutonomoExp";
                        exportacaoForm.ExportacaoType = typeof(ExportacaoAutonomo);
                        exportacaoForm.Text = "Exportação de Autônomos";
                        break;

                    case TipoCadastroEmpregado.Funcionario:
                        exportacaoForm.Funcao = "EmpregadoExp";
                        exportacaoForm.ModuloFiltroCampos = !PossuiFolha ? "FP" : null;
                        exportacaoForm.ExportacaoType = typeof(ExportacaoFuncionario);
                        exportacaoForm.Text = "Exportação de Empregados";
                        break;

                    case TipoCadastroEmpregado.TerceiroProcTrab:
                        exportacaoForm.Funcao = "TerceiroProcTrabExp";
                        exportacaoForm.ExportacaoType = typeof(ExportacaoTerceiroProcTrab);
                        exportacaoForm.Text = "Exportação de Outros Reclamantes";
                        break;
                }
                List<uint> idsFiltrados = this.GetIdsFiltrados();
                exportacaoForm.Filtro  = new FiltroFuncionarioExportacao(idsFiltrados.ToArray());

                exportacaoForm.Controle = this;
                exportacaoForm.ShowDialog(FindForm());
			}
		}

        /// <summary>
        /// Payroll additional import, where the importer type is looked up by name in the payroll
        /// Windows assembly for the current kind. The title and remaining settings are shared, and
        /// the post-import refresh and automatic send follow the same pattern as the common import.
        /// </summary>
        private void importacaoAdicionalFolhaCommand_CommandExecute(object sender, EventArgs e)
        {
            using (RadarImportacaoForm f = new WK.Radar.Windows.RadarImportacaoForm())
            {
                f.Modulo = global::WK.Radar.Modulo.Folha;
                switch (TipoCadastroEmpregado)
                {
                    case TipoCadastroEmpregado.Autonomo:
                        f.Funcao = "AutonomoImp";
                        f.ImportacaoType = AssemblyFolhaWindows.GetType("WK.Radar.Folha.Windows.FuncionarioImportacao.ImportacaoAdicionalFolhaAutonomo");
                        break;
                    case TipoCadastroEmpregado.Funcionario:
                        f.Funcao = "EmpregadoImp";
                        f.ImportacaoType = AssemblyFolhaWindows.GetType("WK.Radar.Folha.Windows.FuncionarioImportacao.ImportacaoAdicionalFolha");
                        break;
                    case TipoCadastroEmpregado.TerceiroProcTrab:
                        f.Funcao = "TerceiroProcTrabImp";
                        f.ImportacaoType = AssemblyFolhaWindows.GetType("WK.Radar.Folha.Windows.FuncionarioImportacao.ImportacaoAdicionalFolhaTerceiroProcTrab");
                        break;
                }
                f.Text = "Importação de Adicionais Folha";
                f.DemonstrarAtualizarCadastro = true;
                f.Controle = this;
                f.ExecutarImportacaoRemota = true;
                f.ChaveEnvio = RadarDataForm.ChaveEnvioAutomatico(TipoEnvioAutomatico);
                f.ShowDialog(FindForm());
                if (f.ImportouRegistros)
                {
                    this.wkGrid.LimpaCacheFuncionario(RadarInstance.EmpresaAtual, 0);
                    RadarWinApp.Current.Atualiza();

                    if (f.TemEnvioAutomatico)
                        RadarDataForm.IniciaEnvioAutomatico(TipoEnvioAutomatico);
                }
            }

        }

        /// <summary>
        /// Imports eSocial codes through the payroll module, with remote execution turned off and
        /// no automatic-send key. After a successful import the grid cache is cleared and the
        /// application refreshed, but no automatic send starts.
        /// </summary>
        private void importacaoCodigoeSocialCommand_CommandExecute(object sender, EventArgs e)
        {
            using (RadarImportacaoForm f = new WK.Radar.Windows.RadarImportacaoForm())
            {
                f.Modulo = global::WK.Radar.Modulo.Folha;
                switch (TipoCadastroEmpregado)
                {
                    case TipoCadastroEmpregado.Autonomo:
                        f.Funcao = "eSocialAutImp";
                        f.ImportacaoType = AssemblyFolhaWindows.GetType("WK.Radar.Folha.Windows.FuncionarioImportacao.ImportacaoCodigoeSocialAutonomo");
                        break;
                    case TipoCadastroEmpregado.Funcionario:
                        f.Funcao = "eSocialEmpImp";
                        f.ImportacaoType = AssemblyFolhaWindows.GetType("WK.Radar.Folha.Windows.FuncionarioImportacao.ImportacaoCodigoeSocial");
                        break;
                    case TipoCadastroEmpregado.TerceiroProcTrab:
                        f.Funcao = "eSocialTerProcTrabImp";
                        f.ImportacaoType = AssemblyFolhaWindows.GetType("WK.Radar.Folha.Windows.FuncionarioImportacao.ImportacaoCodigoeSocialTerceiroProcTrab");
                        break;
                }
                f.Controle = this;
                f.Text = "Importação do código eSocial";
                f.ExecutarImportacaoRemota = false;
                f.ShowDialog(FindForm());
                if (f.ImportouRegistros)
                {
                    this.wkGrid.LimpaCacheFuncionario(RadarInstance.EmpresaAtual, 0);
                    RadarWinApp.Current.Atualiza();
                }
            }
        }

        /// <summary>
        /// The import command needs both an open company and payroll.
        /// </summary>
        private void importacaoCodigoeSocialCommand_CommandUpdate(object sender, WK.Windows.Forms.CommandUpdateEventArgs e)
        {
            e.Enabled =  WK.Radar.RadarInstance.TemEmpresaAberta && this.PossuiFolha;
        }

        /// <summary>
        /// The export command depends only on PossuiFolha.
        /// </summary>
        private void exportacaoCodigoeSocialCommand_CommandUpdate(object sender, WK.Windows.Forms.CommandUpdateEventArgs e)
        {
            e.Enabled = this.PossuiFolha;
        }
        /// <summary>
        /// Only the function key changes with the kind; the exporter type is the same eSocial code
        /// exporter for all three kinds. Output is limited to the grid's filtered ids.
        /// </summary>
        private void exportacaoCodigoeSocialCommand_CommandExecute(object sender, System.EventArgs e)
        {
            using (RadarExportacaoForm f = new WK.Radar.Windows.RadarExportacaoForm())
            {
                f.Modulo = global::WK.Radar.Modulo.Folha;
                switch (TipoCadastroEmpregado)
                {
                    case TipoCadastroEmpregado.Autonomo:
                        f.Funcao = "eSocialAutExp";
                        break;
                    case TipoCadastroEmpregado.Funcionario:
                        f.Funcao = "eSocialEmpExp";
                        break;
                    case TipoCadastroEmpregado.TerceiroProcTrab:
                        f.Funcao = "eSocialTerProcTrabExp";
                        break;
                }
                f.ExportacaoType = AssemblyFolhaWindows.GetType("WK.Radar.Folha.Windows.FuncionarioExportacao.ExportacaoCodigoeSocial");
                List<uint> idsFiltrados = this.GetIdsFiltrados();
                f.Filtro = new FiltroFuncionarioExportacao(idsFiltrados.ToArray());
                f.Controle = this;
                f.Text = "Exportação do código eSocial";
                f.ShowDialog(FindForm());
            }
        }

        /// <summary>
        /// Every kind uses ExportacaoAdicionalFolha, and only the function key tells them apart.
        /// The export covers the filtered ids.
        /// </summary>
        private void exportacaoAdicionalFolhaCommand_CommandExecute(object sender, System.EventArgs e)
        {

            using (RadarExportacaoForm exportacaoForm = new RadarExportacaoForm())
            {
                exportacaoForm.Modulo = global::WK.Radar.Modulo.Folha;
                switch (TipoCadastroEmpregado)
                {
                    case TipoCadastroEmpregado.Autonomo:
                        exportacaoForm.Funcao = "AutonomoExp";
                        exportacaoForm.ExportacaoType = typeof(ExportacaoAdicionalFolha);
                        break;

                    case TipoCadastroEmpregado.Funcionario:
                        exportacaoForm.Funcao = "EmpregadoExp";
                        exportacaoForm.ExportacaoType = typeof(ExportacaoAdicionalFolha);
                        break;

                    case TipoCadastroEmpregado.TerceiroProcTrab:
                        exportacaoForm.Funcao = "TerceiroProcTrabExp";
                        exportacaoForm.ExportacaoType = typeof(ExportacaoAdicionalFolha);
                        break;
                }
                List<uint> idsFiltrados = this.GetIdsFiltrados();
                exportacaoForm.Filtro = new FiltroFuncionarioExportacao(idsFiltrados.ToArray());                

                exportacaoForm.Controle = this;
                exportacaoForm.Text = "Exportação de Adicionais Folha";
                exportacaoForm.ShowDialog(FindForm());
            }

        }

        /// <summary>
        /// The time-clock module has only two branches: Autonomo, and every other kind, which
        /// Funcionario and TerceiroProcTrab share. No automatic-send key is set, so after importing
        /// only the cache clear and refresh run.
        /// </summary>
        private void importacaoAdicionalPontoCommand_CommandExecute(object sender, EventArgs e)
        {
            using (RadarImportacaoForm f = new WK.Radar.Windows.RadarImportacaoForm())
            {
                f.Modulo = global::WK.Radar.Modulo.Ponto;
                if (TipoCadastroEmpregado == TipoCadastroEmpregado.Autonomo)
                {
                    f.Funcao = "AutonomoImp";
                    f.ImportacaoType = AssemblyPontoWindows.GetType("WK.Radar.Ponto.Windows.FuncionarioImportacao.ImportacaoAdicionalPontoAutonomo");
                }
                else
                {
                    f.Funcao = "EmpregadoImp";
                    f.ImportacaoType = AssemblyPontoWindows.GetType("WK.Radar.Ponto.Windows.FuncionarioImportacao.ImportacaoAdicionalPonto");
                }
                f.DemonstrarAtualizarCadastro = true;
                f.Controle = this;
                f.Text = "Importação de Adicionais Ponto";
                f.ExecutarImportacaoRemota = true;
                f.ShowDialog(FindForm());
                if (f.ImportouRegistros)
                {
                    this.wkGrid.LimpaCacheFuncionario(RadarInstance.EmpresaAtual, 0);
                    RadarWinApp.Current.Atualiza();
                }
            }
        }

        /// <summary>
        /// Splits in the same two ways as the time-clock import, with both exporter types looked up
        /// by name in the time-clock Windows assembly. The export is limited to the filtered ids.
        /// </summary>
        private void exportacaoAdicionalPontoCommand_CommandExecute(object sender, EventArgs e)
        {

            using (RadarExportacaoForm exportacaoForm = new RadarExportacaoForm())
            {
                exportacaoForm.Modulo = global::WK.Radar.Modulo.Ponto;
                if (TipoCadastroEmpregado == TipoCadastroEmpregado.Autonomo)
                {
                    exportacaoForm.Funcao = "AutonomoExp";
                    exportacaoForm.ExportacaoType = AssemblyPontoWindows.GetType("WK.Radar.Ponto.Windows.FuncionarioExportacao.ExportacaoAdicionalPontoAutonomo");
                }
                else
                {
                    exportacaoForm.Funcao = "EmpregadoExp";
                    exportacaoForm.ExportacaoType = AssemblyPontoWindows.GetType("WK.Radar.Ponto.Windows.FuncionarioExportacao.ExportacaoAdicionalPonto");
                }
                List<uint> idsFiltrados = this.GetIdsFiltrados();
                exportacaoForm.Filtro = new FiltroFuncionarioExportacao(idsFiltrados.ToArray());
                
                exportacaoForm.Controle = this;
                exportacaoForm.Text = "Exportação de Adicionais Ponto";
                exportacaoForm.ShowDialog(FindForm());
            }
        }

        /// <summary>
        /// The function key changes with the kind, but the dependent importer type is the same for
        /// all of them. Remote execution, the automatic-send key and the post-import automatic send
        /// match the common employee import.
        /// </summary>
        private void importacaoDependenteCommand_CommandExecute(object sender, EventArgs e)
        {
            using (RadarImportacaoForm f = new WK.Radar.Windows.RadarImportacaoForm())
            {
                f.Modulo = global::WK.Radar.Modulo.Folha;
                switch (TipoCadastroEmpregado)
                {
                    case TipoCadastroEmpregado.Autonomo:
                        f.Funcao = "DependenteAutonomoImp";
                        break;
                    case TipoCadastroEmpregado.Funcionario:
                        f.Funcao = "DependenteImp";
                        break;
                    case TipoCadastroEmpregado.TerceiroProcTrab:
                        f.Funcao = "DependenteTerProcTrabImp";
                        break;
                }
                f.ImportacaoType = AssemblyFolhaWindows.GetType("WK.Radar.Folha.Windows.FuncionarioImportacao.ImportacaoDependente");
                f.Controle = this;
                f.Text = "Importação de Dependentes";
                f.ExecutarImportacaoRemota = true;
                f.ChaveEnvio = RadarDataForm.ChaveEnvioAutomatico(TipoEnvioAutomatico);
                f.ShowDialog(FindForm());
                if (f.ImportouRegistros)
                {
                    this.wkGrid.LimpaCacheFuncionario(RadarInstance.EmpresaAtual, 0);
                    RadarWinApp.Current.Atualiza();

                    if (f.TemEnvioAutomatico)
                        RadarDataForm.IniciaEnvioAutomatico(TipoEnvioAutomatico);
                }
            }
        }

        /// <summary>
        /// Exporting dependents picks both the function key and the exporter type by kind, and
        /// limits the output to the grid's filtered ids.
        /// </summary>
        private void exportacaoDependenteCommand_CommandExecute(object sender, EventArgs e)
        {

            using (RadarExportacaoForm f = new RadarExportacaoForm())
            {
                f.Modulo = global::WK.Radar.Modulo.Folha;
                switch (TipoCadastroEmpregado)
                {
                    case TipoCadastroEmpregado.Autonomo:
                        f.Funcao = "DependenteAutonomoExp";
                        f.ExportacaoType = AssemblyFolhaWindows.GetType("WK.Radar.Folha.Windows.FuncionarioExportacao.ExportacaoDependenteAutonomo");
                        break;
                    case TipoCadastroEmpregado.Funcionario:
                        f.Funcao = "DependenteExp";
                        f.ExportacaoType = AssemblyFolhaWindows.GetType("WK.Radar.Folha.Windows.FuncionarioExportacao.ExportacaoDependente");
                        break;
                    case TipoCadastroEmpregado.TerceiroProcTrab:
                        f.Funcao = "DependenteTerProcTrabExp";
                        f.ExportacaoType = AssemblyFolhaWindows.GetType("WK.Radar.Folha.Windows.FuncionarioExportacao.ExportacaoDependenteTerceiroProcTrab");
                        break;
                }
                List<uint> idsFiltrados = this.GetIdsFiltrados();
                f.Filtro = new FiltroFuncionarioExportacao(idsFiltrados.ToArray());                
                f.Controle = this;
                f.Text = "Exportação de Dependentes";
                f.ShowDialog(FindForm());
            }
        }

        /// <summary>
        /// Starts a separate program from the time-clock module instead of opening an export
        /// dialog.
        /// </summary>
        private void exportacaoRepsCommand_CommandExecute(object sender, EventArgs e)
        {
           RadarWinApp.ExecutaProgramaRadar(Modulo.Ponto, "PNRepSinc.exe");
        }
    }
}
