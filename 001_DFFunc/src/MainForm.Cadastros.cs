/*
 * Part of the main employee form. It moves Tab and Shift+Tab focus across the tab pages and runs
 * the 2200 eSocial inconsistency check on one employee or on all employees. It also edits the
 * employee's history records, checking each change against the periods locked by calculations, and
 * fills fields from a preliminary admission through reflection into contract and salary controls.
 * Finally, it handles the observations grid and switches between employee, autonomous and
 * other-claimant registration. The edited employee is read from Editor.Selecionados[0]. Some
 * optional user controls may be null, so most calls on them are guarded.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using WK;
using WK.Windows.Forms;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Windows;
using WK.Radar.Objetos;
using WK.Objetos;
using WK.Radar.eSocial;
using WK.Windows;

namespace DFFunc
{
	public partial class MainForm : RadarMainForm, IVerificardorInconsistenciaseSocialForm, WKLConxNet.IGDIntegracaoNet, WKLConxNet.IBaseIntegracaoNet, WKLConxNet.IIntegracaoOcorrenciasNet
	{
		/// <summary>
		/// Returning true consumes the key. Keys that match none of the boundary cases fall through
		/// to the base handling.
		/// </summary>
		protected override bool ProcessCmdKey( ref Message msg, Keys keyData )
		{
			if( keyData == ( Keys.Shift | Keys.Tab ) )
			{
				// Shift+Tab on the payment-period combo goes back to the previous focusable page.
				// There it asks GetNextTabStop for a control on that page, searching backwards
				// with no starting control.
				if( GetFocusControl() == this.tipoPeriodoPagtoComboBox )
				{
					this.wkTabControl.SelectNextTabPageFocusable( false );

					Control control = GetNextTabStop( wkTabControl.SelectedTab, null, false );
					if( control != null )
						SetFocusIn( control );

					return true;
				}
				else if( GetFocusControl() == this.endResidencialRadioButton || GetFocusControl() == this.endComercialRadioButton )
				{
					// Shift+Tab on either address radio button also goes back one page. The
					// control focused there depends on PossuiFolha and on whether
					// reajusteUserControl exists.
					this.wkTabControl.SelectNextTabPageFocusable( false );

					if( PossuiFolha )
					{
						if( this.reajusteUserControl != null )
							this.reajusteUserControl.UltimoControle.Focus();
						else
							this.tipoPeriodoPagtoComboBox.Focus();
					}
					else
					{
						this.tipoSalarioComboBox.Focus();
					}

					return true;
				}
			}

			// Forward Tab on the adjustment control's last field or on the health card number box
			// moves to the next focusable page. That call's result tells whether the key was
			// handled.
			if( keyData == Keys.Tab )
				if( this.reajusteUserControl != null && GetFocusControl() == this.reajusteUserControl.UltimoControle ||
					GetFocusControl() == this.documentosUserControl.NumeroCartaoSaudeTextBox )
					return this.wkTabControl.SelectNextTabPageFocusable( true );

			return base.ProcessCmdKey( ref msg, keyData );
		}

		/// <summary>
		/// Registered in GetRegistrosValidacao as the check for record 2200.
		/// </summary>
		void VerificarRegistro2200( object sender, EventArgs e )
		{
			VerificarRegistroeSocial( TipoRegistroeSocial.r2200 );
		}

		/// <summary>
		/// The wait cursor is restored in finally even when a check throws.
		/// </summary>
		void VerificarRegistroeSocial( TipoRegistroeSocial tipo )
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				Funcionario[] funcionarios;

				OcorrenciaCollection ocorrencias = new OcorrenciaCollection();
				
				Funcionario funcSelecionado = (Funcionario) this.Editor.Selecionados[ 0 ].Editado;
				// When the selected record is missing or new (Id 0), every employee returned by
				// the Biz search is checked. Otherwise only the selected employee is checked.
				if( funcSelecionado == null || funcSelecionado.Id == 0 )
					funcionarios = this.Editor.Biz.Busca( false );
				else
					funcionarios = new Funcionario[] { funcSelecionado };

				foreach( Funcionario funcionario in funcionarios )
				{
					var vers = VerificadorInconsistenciasRegistros<uint>.Verifica( tipo, WK.DateTimeHelper.Now, funcionario.Id );

					if( vers.Any() )
					{
						foreach( OcorrenciaeSocialBaseException eSocialver in vers )
						{
							var exception = (OcorrenciaeSocialException)eSocialver;
							// Each inconsistency becomes one occurrence labelled with the
							// employee's code and name, so an employee with three problems adds
							// three entries.
							ocorrencias.Add( new OcorrenciaException( String.Format( "Funcionario {0} - {1}", funcionario.Codigo, funcionario.Nome ), exception.Message ) );
						}
					}
				}

				// Called with the collected occurrences, which may be empty.
				OcorrenciaForm.MostraOcorrencias( ocorrencias, this );
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Maps each eSocial record type this form can check to its handler. Only r2200 is mapped.
		/// </summary>
		public Dictionary<TipoRegistroeSocial, EventHandler> GetRegistrosValidacao()
		{
			return new Dictionary<TipoRegistroeSocial, EventHandler>
					{
						{ TipoRegistroeSocial.r2200, new EventHandler( VerificarRegistro2200 ) }
					};
		}

		private void dataAdmissaoTextBox_DataChanged( object sender, EventArgs e )
		{
			// A cleared date (DateTime.MinValue) is ignored entirely.
			if( this.dataAdmissaoTextBox.Data != DateTime.MinValue )
			{
				if( contratoUserControl != null )
					this.contratoUserControl.OnDataAdmissaoChanged( this.dataAdmissaoTextBox.Data );

				if( this.reajusteUserControl != null )
					this.reajusteUserControl.OnDataAdmissaoChanged( this.dataAdmissaoTextBox.Data );

				this.HistoricoEdicao.DataAdmissao = this.dataAdmissaoTextBox.Data;

				// For an existing employee the change stops after the contract, adjustment and
				// history updates. The vacation start and document dates are only seeded for a new
				// record.
				if( !this.Editor.EmInclusao )
					return;

				if( PossuiFolha )
					this.periodoFeriasInicialDataTextBox.Data = this.dataAdmissaoTextBox.Data; 

				this.documentosUserControl.AtualizaDataDemissao( this.dataAdmissaoTextBox.Data );
			}
		}

		private bool HistoricoFuncionarioModificado( Funcionario funcionario )
		{
			// Compares the stored history valid at the date in historicoTextBox with the record
			// built from the screen fields by RecuperaRegistro.
			HistoricoFuncionario historico = funcionario.GetHistorico( historicoTextBox.Data );
			HistoricoFuncionario historico2 = RecuperaRegistro();

			return HistoricoFuncionarioModificado( historico, historico2 );
		}

		private bool HistoricoFuncionarioModificado( HistoricoFuncionario historico1, HistoricoFuncionario historico2 )
		{
			// True when the comparer finds the two histories different.
			return !Comparers.FuncionarioComparer.Equals( historico1, historico2 );
		}

		private void historicoButton_Click(object sender, EventArgs e)
		{
			// Only for existing records with at least one history. Unsaved screen changes to the
			// current history are resolved before the history list dialog opens.
			if( Editor.EmInclusao )
				return;

			Funcionario funcionarioInicial = (Funcionario) this.Editor.Selecionados[ 0 ].Inicial;
			Funcionario funcionarioEditado = (Funcionario) this.Editor.Selecionados[ 0 ].Editado;

			if( funcionarioEditado.Historicos.Any() == false )
				return;

			HistoricoFuncionario historicoInicial = funcionarioEditado.GetHistorico( historicoTextBox.Data );
			HistoricoFuncionario historicoEditado = RecuperaRegistro();
			LimitesCalculosFuncionario limitesCalculos = GetLimitesFuncionario( funcionarioEditado );

			if( HistoricoFuncionarioModificado( historicoInicial, historicoEditado ) )
			{
				// Yes reloads the stored history, discarding the edits. No validates the edits and
				// keeps them. Cancel leaves without opening the list.
				switch( MessageBox( "Deseja desfazer as alterações efetuadas no histórico selecionado?", this.FindForm().Text, MessageBoxIcon.Question, MessageBoxButtons.YesNoCancel ) )
				{
					case System.Windows.Forms.DialogResult.Yes:
					{
						MostraRegistro( funcionarioEditado, historicoInicial );
						break;
					}
					case System.Windows.Forms.DialogResult.No:
					{
						try
						{
							// The flag is reset in finally, so it is cleared even on the early
							// returns of the three validations.
							this.Editor.EstaMostrandoRegistro = true;

							if( !ValidaAlteracaoVinculo( historicoInicial.CodigoVinculo, vinculoTextBox.CodigoVinculo ) )
								return;

							if( !ValidaAlteracaoCategoria( historicoInicial.CodigoCategoria, categoriaTextBox.CodigoCategoria ) )
								return;

							if( !ValidaAlteracaoCategoriaeSocial(historicoInicial.CategoriaeSocial, categoriaeSocialTextBox.CategoriaeSocial ) )
								return;
						}
						finally
						{
							this.Editor.EstaMostrandoRegistro = false;
						}

						// The edited history is added only when its start date falls outside the
						// locked periods. Otherwise PermiteAlteracao warns and the dialog is not
						// opened.
						if( PermiteAlteracao( limitesCalculos, historicoEditado.Inicio, TipoAcaoItensEditor.Alteracao ) )
							funcionarioEditado.AdicionaHistorico( historicoEditado );
						else
							return;

						break;
					}
					case System.Windows.Forms.DialogResult.Cancel:
						return;
				}
			}

			using( var historicoForm = new ListaHistoricoFuncionarioForm( ModoListaHistorico.Todos, funcionarioEditado, limitesCalculos, this.Modulos, this.Editor.Biz ) )
			{
				if( historicoForm.ShowDialog( this ) == System.Windows.Forms.DialogResult.OK )
				{
					// On OK the employee's histories are replaced wholesale by the dialog's list.
					funcionarioEditado.LimpaHistoricos();
					foreach( HistoricoFuncionario historico in historicoForm.GetHistoricos() )
						funcionarioEditado.AdicionaHistorico( historico );

					if (historicoForm.Selecionado != null)
					{
						MostraRegistro(funcionarioEditado, historicoForm.Selecionado);
					}
					else
					{
						// With nothing selected in the dialog, the history returned for
						// DateTime.MaxValue is shown.
						MostraRegistro(funcionarioEditado, funcionarioEditado.GetHistorico(DateTime.MaxValue));
					}

					// When every history was removed, the date in historicoTextBox becomes
					// HistoricoInicial.
					if( funcionarioEditado.Historicos.Count == 0 )
						funcionarioEditado.HistoricoInicial = this.historicoTextBox.Data;
				}
			}
		}

		/// <summary>
		/// Returns an empty string when the action is allowed, otherwise a warning that includes
		/// the limits' own message for the date. Adding or removing is blocked when data is locked.
		/// </summary>
		public static string GetConsistenciaHistorico( LimitesCalculosFuncionario limites, DateTime data, TipoAcaoItensEditor acao, List<HistoricoFuncionario> historicos, int itemIndex )
		{
			string strOperacao = String.Empty;
			bool bloqueado = limites.Bloqueado( data );

			switch( acao )
			{
				case TipoAcaoItensEditor.Adicionado:
					strOperacao = "adicionado";
					break;
				case TipoAcaoItensEditor.Excluido:
					strOperacao = "removido";
					break;
				case TipoAcaoItensEditor.Alteracao:
					{
						strOperacao = "alterado";
						// A change is also blocked when the original start of the history at
						// itemIndex is locked, so a history cannot be moved out of a locked
						// period. The Any check keeps the -1 index from the short overload from
						// ever being used, because that overload passes an empty list.
						if( historicos.Any() )
							bloqueado |= limites.Bloqueado( historicos[ itemIndex ].Inicio );
					}
					break;
			}

			if( bloqueado )
				return String.Format( "Histórico não pode ser {0}, devido a cálculos e/ou apurações efetuadas no período: \n\n{1}", strOperacao, limites.Mensagem( data ) );
			else
				return String.Empty;
		}

		/// <summary>
		/// Checks the date alone, passing no history list.
		/// </summary>
		public bool PermiteAlteracao( LimitesCalculosFuncionario limites, DateTime data, TipoAcaoItensEditor acao )
		{
			return PermiteAlteracao( limites, data, acao, new List<HistoricoFuncionario>(), -1 );
		}

		public bool PermiteAlteracao( LimitesCalculosFuncionario limites, DateTime data, TipoAcaoItensEditor acao, List<HistoricoFuncionario> historicos, int itemIndex )
		{
			string resultado = GetConsistenciaHistorico( limites, data, acao, historicos, itemIndex );
			// A non-empty message is shown as a warning and the action is refused.
			if( resultado == String.Empty )
				return true;
			else
			{
				System.Windows.Forms.MessageBox.Show( resultado, "Históricos", MessageBoxButtons.OK, MessageBoxIcon.Warning );
				return false;
			}
		}

		private void categoriaTextBox_RegistroChanged( object sender, EventArgs e )
		{
			this.VinculoCategoriaAlterados();
		}

		private void admissaoPreliminarButton_Click(object sender, EventArgs e)
		{
			// The consultation receives the record being edited before it is shown. Nothing
			// happens if no preliminary admission is chosen.
			admissaoPreliminarTextBox.FuncionarioEdicao = (Funcionario) HistoricoEdicao;
			admissaoPreliminarTextBox.MostraConsulta();

			AdmissaoPreliminar admissaoPreliminar = admissaoPreliminarTextBox.AdmissaoPreliminarSelecionada;
			if( admissaoPreliminar == null )
				return;

			// Fields are copied only into a new record (Id 0), never over an existing employee.
			if (this.HistoricoEdicao.Id == 0)
				PreecheDadosAdmissaoPreliminar( admissaoPreliminar );
		}

		/// <summary>
		/// The contract and salary controls are reached by reflection through their type names. A
		/// missing type throws; if a method is not found, the remaining steps are skipped silently,
		/// so the order of steps decides what still gets filled.
		/// </summary>
		private void PreecheDadosAdmissaoPreliminar( AdmissaoPreliminar admissaoPreliminar )
		{
			// These plain field copies always run, whatever happens in the reflection steps below.
			this.filialTextBox.IdFilial = admissaoPreliminar.IdFilial;
			this.numfichaTextBox.Text = admissaoPreliminar.NumeroFicha.ToString();
			this.nomeTextBox.Text = admissaoPreliminar.Nome;
			this.nascimentoTextBox.Data = admissaoPreliminar.DataNascimento;
			this.dataAdmissaoTextBox.Data = admissaoPreliminar.DataAdmissao;
			this.documentosUserControl.SetCPFText( admissaoPreliminar.CPF );
			this.categoriaTextBox.CodigoCategoria = admissaoPreliminar.CodigoCategoria;
			this.cargoTextBox.IdCargo = admissaoPreliminar.Cargo;
			this.vinculoTextBox.CodigoVinculo = admissaoPreliminar.Vinculo;
			this.tipoSalarioComboBox.TipoSalarioSelecionado = admissaoPreliminar.TipoSalario;
			this.categoriaeSocialTextBox.CategoriaeSocial = admissaoPreliminar.CodigoCategoriaESocial;

			ContratoInfo contratoInfo = new ContratoInfo();
			contratoInfo.QtdDiasContrato = admissaoPreliminar.DiasContrato;
			contratoInfo.DataTerminoContrato = admissaoPreliminar.TerminoContrato;
			contratoInfo.TipoContrato = admissaoPreliminar.TipoContrato;
			// ObjetoContratacao is set only when VinculadoFato is true. Otherwise it keeps the
			// ContratoInfo default.
			if (admissaoPreliminar.VinculadoFato == true)
				contratoInfo.ObjetoContratacao = "FatoVinculado";

			Type contratosUserControlType = AssemblyFolhaWindows.GetType( "WK.Radar.Folha.Windows.FuncionarioUserControl.ContratosUserControl", true );
			if( contratosUserControlType == null )
				return;

			MethodInfo contratoUserControlMethodInfo = contratosUserControlType.GetMethod( "AtualizaInformacaoContratoAdmPreliminar", new Type[] { typeof( ContratoInfo ) } );
			if( contratoUserControlMethodInfo == null )
				return;

			// The method is invoked on contratoUserControl, so that instance must be of the type
			// looked up above.
			contratoUserControlMethodInfo.Invoke( this.contratoUserControl, new object[] { contratoInfo } );

			Salario salario = new Salario();
			salario.TipoSalario = admissaoPreliminar.TipoSalario;
			salario.ValorSalario = admissaoPreliminar.ValorSalario;

			Type salarioUserControlType = AssemblyFolhaWindows.GetType( "WK.Radar.Folha.Windows.FuncionarioUserControl.SalarioUserControl", true );
			if( salarioUserControlType == null )
				return;

			MethodInfo salarioUserControlMethodInfo = salarioUserControlType.GetMethod( "AtualizaInformacaoSalarioAdmPreliminar", new Type[] { typeof( Salario ) } );
			if( salarioUserControlMethodInfo == null )
				return;

			// Same pattern for the salary data, invoked on reajusteUserControl.
			salarioUserControlMethodInfo.Invoke( this.reajusteUserControl, new object[] { salario } );
		}

		/// <summary>
		/// Runs on every command-update pass, so a "0" is replaced whenever a company is open.
		/// </summary>
		private void enderecoExteriorNroCommand_CommandUpdate(object sender, CommandUpdateEventArgs e)
		{
			// substitui o número "0" do endereço do exterior por "s/n"
			if (RadarInstance.TemEmpresaAberta && this.resExtNumeroTextBox.Text == "0")
				this.resExtNumeroTextBox.Text = "s/n";
		}

		/// <summary>
		/// Forwarded only when the temporary-contract control exists.
		/// </summary>
		public void OnTipoContratoChanged( TipoContrato tipoContrato )
		{
			if( this.temporarioUserControl != null )
				this.temporarioUserControl.OnTipoContratoChanged( tipoContrato );
		}

		/// <summary>
		/// Forwarded only when the apprentice control exists.
		/// </summary>
		public void OnTipoCategoriaeSocialChanged( TipoCategoriaeSocial tipoCategoriaeSocial )
		{
			if( this.aprendizUserControl != null )
				this.aprendizUserControl.OnTipoCategoriaeSocialChanged( tipoCategoriaeSocial );
		}

		private void editarAlterarContratosCommand_CommandExecute( object sender, EventArgs e )
		{
			// The contract-change form is created by type name from AssemblyFolhaWindows, and
			// using disposes it after the modal dialog closes.
			using( DataForm dataForm = Activator.CreateInstance( AssemblyFolhaWindows.GetType("WK.Radar.Folha.Windows.AlteraContratoForm", true ) ) as DataForm )
				dataForm.ShowDialog( this );
		}

		private void editarAlterarContratosCommand_CommandUpdate( object sender, CommandUpdateEventArgs e )
		{
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}

		/// <summary>
		/// Items-editor callback for the observations grid. Exibindo copies the object to the
		/// screen and PreenchendoDados copies the screen back. Add and change validate, then
		/// rebind. Delete flags the row instead of removing it.
		/// </summary>
		private void observacaoItensEditor_Acao( object source, ItensEditorEventArgs e )
		{
			ObservacaoFuncionario observacaoFuncionario = (ObservacaoFuncionario) e.ObjetoEmEdicao;
			if( observacaoFuncionario == null )
				return;

			switch( e.Acao )
			{
				case TipoAcaoItensEditor.Exibindo:
				{
					this.observacaoTextBox.Text = observacaoFuncionario.Observacao;
					eSocialObservacaoCheckBox.Checked = observacaoFuncionario.eSocial;
					break;
				}
				case TipoAcaoItensEditor.PreenchendoDados:
				{
					observacaoFuncionario.Observacao = this.observacaoTextBox.Text;
					observacaoFuncionario.eSocial = eSocialObservacaoCheckBox.Checked;
					break;
				}
				case TipoAcaoItensEditor.Adicionado:
				case TipoAcaoItensEditor.Alteracao:
				{
					try
					{
						// Each break inside the try leaves the whole switch, so a rejected entry
						// never reaches the grid.
						if (string.IsNullOrEmpty(this.observacaoTextBox.Text))
						{
							MessageBox("Observação deve ser informada.");

							break;
						}

						// The 255-character limit applies only to observations marked eSocial. It
						// is measured on the object's text, not on the text box.
						if (observacaoFuncionario.eSocial && observacaoFuncionario.Observacao.Length > 255)
						{
							MessageBox("Observação eSocial não ter mais que 255 caracteres");

							break;
						}

						// Works on a list copy of the grid's data. The grid is updated only when
						// AtualizaDataSourceObservacoes rebinds that list.
						List<ObservacaoFuncionario> observacoes = this.observacoesGrid.GetDataSource<ObservacaoFuncionario>().ToList();
						if (e.Acao == TipoAcaoItensEditor.Adicionado)
						{
							if (observacaoFuncionario.eSocial)
							{
								// o MV só admite até 98 observações eSocial. Sendo assim impede de add mais do que isso!
								if (observacoes.Count(x => x.eSocial == true) == 98)
								{
									MessageBox("Podem ser adicionadas no máximo 98 observações eSocial");
									break;
								}
							}

							observacoes.Add(observacaoFuncionario);
						}
						else
						{
							// A change overwrites the entry at the editor's ItemIndex.
							observacoes[e.ItemIndex] = observacaoFuncionario;
						}

						AtualizaDataSourceObservacoes( observacoes );

						if (e.Acao == TipoAcaoItensEditor.Adicionado)
						{
							// After an addition the grid scrolls to the last row so the new entry
							// is visible.
							this.observacoesGrid.GridControl.ScrollCellInView(this.observacoesGrid.RowCount, 1);
						}
						
					}
					catch( WKConsistenciaException ex )
					{
						MessageBox( ex.Message, "Radar Folha", MessageBoxIcon.Exclamation, MessageBoxButtons.OK );
					}
				}
				break;
				case TipoAcaoItensEditor.Excluido:
				{
					List<ObservacaoFuncionario> observacoes = this.observacoesGrid.GetDataSource<ObservacaoFuncionario>().ToList();
					try
					{
						// The row stays in the list with Excluido set, so deletion is a flag
						// carried with the data.
						observacaoFuncionario.Excluido = true;
						observacoes[ e.ItemIndex ] = observacaoFuncionario;
					}
					catch( WKConsistenciaException ex )
					{
						MessageBox( ex.Message, "Radar Folha", MessageBoxIcon.Exclamation, MessageBoxButtons.OK );
					}

					AtualizaDataSourceObservacoes( observacoes );
				}
				break;
			}
		}

		/// <summary>
		/// Rebinds and reloads the grid, then returns the items editor to insert mode for the next
		/// entry.
		/// </summary>
		private void AtualizaDataSourceObservacoes( List<ObservacaoFuncionario> observacoes )
		{
			observacoesGrid.DataSource = observacoes;
			observacoesGrid.Reload();
			observacaoItensEditor.OnInclusao();
		}

		private void tipoTransferenciaCommand_CommandUpdate(object sender, CommandUpdateEventArgs e)
		{
			// Without an open company or a selection, e.Enabled is left untouched. Otherwise the
			// command needs PossuiFolha and HistoricoInicial(), and the succession link must not
			// be a transfer.
			if( RadarInstance.TemEmpresaAberta && Editor.Selecionados.Count > 0 )
                e.Enabled = PossuiFolha && HistoricoInicial() & this.sucessaoVinculo.TipoTransferencia == (byte)TipoTransferencia.NaoTransferencia;
		}

		#region Autonomos/Terceiro/Outros

		/// <summary>
		/// Cadastrar autônomos
		/// </summary>
		private void cadastrarAutonomosCommand_CommandExecute( object sender, EventArgs e )
		{
			// Each registration-type handler sets the type, the application titles, the
			// import/export texts and the category filter in the same order. It then calls
			// VerificaCadastroFuncionarioIncompleto.
			this.TipoCadastroEmpregado = TipoCadastroEmpregado.Autonomo;
			WinApp.Current.Titulo = "Autônomos";
			WinApp.Current.Nome = "Autônomos";
			this.importacaoEmpregadoCommand.Description = "Importar autônomos";
			this.exportacaoEmpregadoCommand.Description = "Exportar autônomos";
			importacaoEmpregadoMenuItem.Text = "&Autônomos...";
			exportacaoEmpregadoMenuItem.Text = "&Autônomos...";
			this.categoriaTextBox.TipoCategoria = TipoCategoria.Autonomo;

			this.VerificaCadastroFuncionarioIncompleto();
		}

		private void cadastrarTerceirosCommand_CommandExecute( object sender, EventArgs e )
		{
			this.TipoCadastroEmpregado = TipoCadastroEmpregado.Terceiro;
			WinApp.Current.Nome = "Outros Reclamantes";
			WinApp.Current.Titulo = "Outros Reclamantes";
			this.importacaoEmpregadoCommand.Description = "Importar outros reclamantes";
			this.exportacaoEmpregadoCommand.Description = "Exportar outros reclamantes";
			importacaoEmpregadoMenuItem.Text = "&Outros Reclamantes...";
			exportacaoEmpregadoMenuItem.Text = "&Outros Reclamantes...";
			this.categoriaTextBox.TipoCategoria = TipoCategoria.Terceiro;

			this.VerificaCadastroFuncionarioIncompleto();
		}

		private void cadastrarEmpregadosCommand_CommandExecute( object sender, EventArgs e )
		{
			this.TipoCadastroEmpregado = TipoCadastroEmpregado.Empregado;

			// The employee texts come from Funcionario's description properties instead of fixed
			// strings.
			WinApp.Current.Titulo = Funcionario.DescricaoTelaPluralUpper;
			WinApp.Current.Nome = Funcionario.DescricaoTelaPluralUpper;
			this.importacaoEmpregadoCommand.Description = "Importar " + Funcionario.DescricaoTelaPlural;
			this.exportacaoEmpregadoCommand.Description = "Exportar " + Funcionario.DescricaoTelaPlural;
			importacaoEmpregadoMenuItem.Text = "&" + Funcionario.DescricaoTelaPluralUpper + "...";
			exportacaoEmpregadoMenuItem.Text = "&" + Funcionario.DescricaoTelaPluralUpper + "...";
			this.categoriaTextBox.TipoCategoria = TipoCategoria.Empregado;

			this.VerificaCadastroFuncionarioIncompleto();
		}

		private void HabilitarCamposSomenteEmpregado( TipoCadastroEmpregado tipoCadastroEmpregado )
		{
			this.complementosUserControl.HabilitarCamposSomenteEmpregado( tipoCadastroEmpregado );
			this.contratoUserControl.HabilitarCamposSomenteEmpregado( tipoCadastroEmpregado );

			// The eSocial observation checkbox is enabled only for employees. It is also unchecked
			// when disabled, so other registration types cannot add eSocial observations.
			eSocialObservacaoCheckBox.Enabled = (tipoCadastroEmpregado == TipoCadastroEmpregado.Empregado);
			if (eSocialObservacaoCheckBox.Enabled == false)
				eSocialObservacaoCheckBox.Checked = false;
		}

		private void cadastroEmpregadosCommand_CommandUpdate(object sender, CommandUpdateEventArgs e)
		{
			// The menu check marks follow TipoCadastroEmpregado. The autonomous and other-claimant
			// entries are enabled only with an open company and PossuiFolha.
			e.Checked = this.TipoCadastroEmpregado == TipoCadastroEmpregado.Empregado;
		}

		private void cadastroAutonomoCommand_CommandUpdate(object sender, CommandUpdateEventArgs e)
		{
			e.Enabled = RadarInstance.TemEmpresaAberta && PossuiFolha;
			e.Checked = this.TipoCadastroEmpregado == TipoCadastroEmpregado.Autonomo;
		}

		private void cadastroTerceiroCommand_CommandUpdate(object sender, CommandUpdateEventArgs e)
		{
			e.Enabled = RadarInstance.TemEmpresaAberta && PossuiFolha;
			e.Checked = this.TipoCadastroEmpregado == TipoCadastroEmpregado.Terceiro;
		}

		private void deficienteCustomValidator_CustomValidation( object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e )
		{
			// Employees skip this rule.
			if( this.TipoCadastroEmpregado == TipoCadastroEmpregado.Empregado )
				return;

			TipoDeficienteFisicoCheckableTextBox control = sender as TipoDeficienteFisicoCheckableTextBox;
			if( control == null )
				return;

			ushort[] codigosCategoriasSemPreencheCota = new ushort[] { 17, 18, 24, 25 };
			// Invalid only when PreencheCota is selected and the category code is one of the
			// listed codes. For example, code 18 with PreencheCota fails, while code 18 without it
			// passes.
			e.IsValid = !control.Selecionados.Contains( TipoDeficienteFisico.PreencheCota ) || !codigosCategoriasSemPreencheCota.Contains( categoriaTextBox.CodigoCategoria );
			e.ErrorMessage = "A opção Preenche Cota do campo Deficiente não deve ser utilizado para a categoria informada";
		}

		private void categoriaeSocialCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
		{
			// Valid when no eSocial category is set or its code is non-zero.
			e.IsValid = !this.categoriaeSocialTextBox.TemCategoriaeSocial || (int) this.categoriaeSocialTextBox.CategoriaeSocial != 0;

			// MP 905 foi revogada em 20/04/2020
			if (this.ContratoVerdeAmarelo && this.dataAdmissaoTextBox.Data >= DateTimeHelper.MontaData(2020,04,21) )
			{
				if (this.categoriaeSocialTextBox.CategoriaeSocial == TipoCategoriaeSocial.Codigo107 ||
					this.categoriaeSocialTextBox.CategoriaeSocial == TipoCategoriaeSocial.Codigo108)
				{
					e.ErrorMessage = "A Medida Provisória nº 905/19, que instituiu o Contrato de Trabalho Verde e Amarelo, foi revogada. Portanto não será possível efetuar registros de admissão a partir de 21/04/2020.";
					e.IsValid = false;
				}
			}
		}

		/// <summary>
		/// Editar/Carregar autônomo
		/// </summary>
		private void editarCarregarAutonomoCommand_CommandExecute( object sender, EventArgs e )
		{
			using( ConversaoTerceiroAutonomoForm form = new ConversaoTerceiroAutonomoForm() )
			{
				if( form.ShowDialog( this ) == System.Windows.Forms.DialogResult.OK )
				{
					Funcionario funcionarioSelecionado = form.GetAutonomo();
					if( funcionarioSelecionado != null )
					{
						// CarregandoAutonomo is true only during the EditaRegistros call that
						// loads the record chosen in the conversion form.
						this.CarregandoAutonomo = true;
						Editor.EditaRegistros( new object[] { funcionarioSelecionado }, false, true ); // Abre na aba de pesquisa do cadastro de funcionario/autonomo
						this.CarregandoAutonomo = false;
					}
				}
			}
		}

		private void editarCarregarAutonomoCommand_CommandUpdate( object sender, CommandUpdateEventArgs e )
		{
			// Enabled only for the autonomous and other-claimant types, and only while a new
			// record is being included.
			e.Enabled = RadarInstance.TemEmpresaAberta && ( this.TipoCadastroEmpregado == TipoCadastroEmpregado.Autonomo || this.TipoCadastroEmpregado == TipoCadastroEmpregado.Terceiro ) && Editor.EmInclusao;
		}
		#endregion Autonomos/Outros/Servidor

		#region Aba Empregador

		private void tipoInscricaoComboBox_SelectedIndexChanged( object sender, EventArgs e )
		{
			// Switches the mask and error text to CNPJ or CPF. The field is cleared in every case,
			// so a value typed under the previous mask is not kept.
			switch ( this.tipoInscricaoComboBox.TipoInscricaoSelecionada )
			{
			case TipoInscricao.CNPJ:
				this.inscricaoTextBox.MascaraPadrao = TipoMascaraPadrao.CNPJ;
				this.inscricaoTextBox.MensagemErro = "CNPJ inválido.";
				break;
			case TipoInscricao.CPF:
				this.inscricaoTextBox.MascaraPadrao = TipoMascaraPadrao.CPF;
				this.inscricaoTextBox.MensagemErro = "CPF inválido.";
				break;
			}

			this.inscricaoTextBox.Clear();
		}

		private void inscricaoTextBox_Validated(object sender, EventArgs e)
		{
			// Runs after validation, so an invalid check digit only shows a message and does not
			// hold the focus.
			if( inscricaoTextBox.Enabled && !inscricaoTextBox.DigitoValido() )
				MessageBox( inscricaoTextBox.MensagemErro );
		}

		#endregion Aba Empregador
	}
}
