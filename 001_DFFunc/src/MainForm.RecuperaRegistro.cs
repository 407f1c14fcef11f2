/*
 * Part of the employee edit form. It enables menu commands by open company, installed modules and
 * registration type, and links the address checkboxes. It also turns the screen into a new history
 * snapshot of the edited employee. The editor's OnRecuperaRegistros calls RecuperaRegistro to
 * build that HistoricoFuncionario from the controls. It adds the snapshot to the employee's
 * history and applies the latest history to the employee. It then stores data kept outside the
 * history through RecuperaInfoSemHistorico. AtualizaInfoSemHistorico fills the inclusion date and
 * password boxes back from the employee, and OnMostraRegistros displays the latest history.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using WK;
using WK.Objetos;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.eSocial;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Windows.Forms;
using WKLConxNet;

namespace DFFunc
{
	public partial class MainForm : RadarMainForm, IVerificardorInconsistenciaseSocialForm, IGDIntegracaoNet, IBaseIntegracaoNet, IIntegracaoOcorrenciasNet
	{
		#region Eventos Override

		private void propriedadesCommand_CommandUpdate(object sender, CommandUpdateEventArgs e)
		{
			// Property editing is available only while a company is open in the Radar instance.
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}

		private void importacoesFolhaCommand_CommandUpdate(object sender, CommandUpdateEventArgs e)
		{
			e.Enabled = PossuiFolha;
		}

		private void exportacoesFolhaCommand_CommandUpdate(object sender, CommandUpdateEventArgs e)
		{
			e.Enabled = PossuiFolha;
		}

		private void importacaoPontoCommand_CommandUpdate(object sender, CommandUpdateEventArgs e)
		{
			// Time-tracking import and export need both the Ponto module and the Funcionario
			// registration type.
			e.Enabled = PossuiPonto && TipoCadastroEmpregado == TipoCadastroEmpregado.Funcionario;
		}

		private void exportacaoPontoCommand_CommandUpdate(object sender, CommandUpdateEventArgs e)
		{
			e.Enabled = PossuiPonto && TipoCadastroEmpregado == TipoCadastroEmpregado.Funcionario;
		}

		private void endResidencialRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			// Own residence only applies to a residential address; the box is also unchecked
			// because RecuperaRegistro reads Checked to set or clear the Propria flag.
			residenciaPropriaCheckBox.Enabled = endResidencialRadioButton.Checked;
			if (!residenciaPropriaCheckBox.Enabled)
				residenciaPropriaCheckBox.Checked = false;
		}

		private void residenciaPropriaCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// The FGTS resource option depends on own residence, and unchecking keeps
			// RecuperaRegistro from setting the RecursoFGTS flag.
			recursoFGTSCheckBox.Enabled = residenciaPropriaCheckBox.Checked;
			if (!recursoFGTSCheckBox.Enabled)
				recursoFGTSCheckBox.Checked = false;
		}

		#endregion

		#region Eventos

		private void OnSair(object sender, EventArgs e)
		{
			Close();
		}

		#endregion

		#region Auxiliares

		/// <summary>
		/// Builds the default eSocial registration as inscription, a dot and the employee id padded
		/// to six digits, e.g. id 42 gives "&lt;inscrição&gt;.000042"; it returns an empty string
		/// when either object is null or either id is not positive.
		/// </summary>
		private string GetMatriculaPadrao(Funcionario funcionario, Filial filial)
		{
			if (funcionario != null && funcionario.Id > 0 && filial?.Id > 0)
				return string.Format("{0}.{1:D6}", filial.GetInscricaoMatricula(), funcionario.Id);
			return string.Empty;
		}

		private HistoricoFuncionario RecuperaRegistro()
		{
			// Only the first selected record is used; the base values come from the history in
			// effect at the date typed in historicoTextBox, or from the employee itself when
			// GetHistorico returns null.
			var editado = (Funcionario)Editor.Selecionados[0].Editado;
			HistoricoFuncionario historicoAtual = new HistoricoFuncionario(editado.GetHistorico(historicoTextBox.Data) ?? editado);
			// The snapshot starts from historicoAtual, which stays untouched so the comparison
			// near the end can detect changes.
			HistoricoFuncionario funcionario = new HistoricoFuncionario(historicoAtual)
			{
				IdHistorico = HistoricoEdicao.IdHistorico,
				Inicio = historicoTextBox.Data,
				Observacao = HistoricoEdicao.Observacao,
			};

			// Each additional-info entry of the edited history is passed to a new instance of its
			// own runtime type, built by a constructor taking that entry, and set under its
			// module.
			foreach (FuncionarioInformacaoAdicional infAdic in HistoricoEdicao.GetInformacoesAdicionais())
				funcionario.SetInformacaoAdicional(infAdic.Modulo, Activator.CreateInstance(infAdic.GetType(), infAdic) as FuncionarioInformacaoAdicional);

			// The binder fills the bound fields first, so the explicit assignments below take
			// precedence over it.
			formDataBinder.Recupera(funcionario);
			nroTextBox.Text = StringHelper.OnlyNumbers(nroTextBox.Text);
			resExtNumeroTextBox.Text = StringHelper.OnlyNumbers(resExtNumeroTextBox.Text);
			// An enabled new-code box means the code is being changed; otherwise the current code
			// is kept.
			funcionario.Codigo = novoCodigoTextBox.Enabled ? Conversao.ParaUint(novoCodigoTextBox.Text) : Conversao.ParaUint(codigoTextBox.Text);
			// For an already saved employee the preliminary admission id goes on the initial
			// history, not on the new snapshot.
			if (editado.Id != 0)
				((Funcionario)editado.GetHistorico(editado.HistoricoInicial)).IdAdmissaoPreliminar = admissaoPreliminarTextBox.IdAdmissao;
			else
				funcionario.IdAdmissaoPreliminar = admissaoPreliminarTextBox.IdAdmissao;

			if (PossuiFolha)
			{
				// The user's eSocial code is accepted only when its box is enabled and no
				// production events exist, checked by employment links for Funcionario and by
				// eSocial code otherwise; if not accepted, the value copied from historicoAtual
				// stays.
				bool valido = codigoeSocialTextBox.Enabled;
				if (TipoCadastroEmpregado == TipoCadastroEmpregado.Funcionario)
				{
					valido &= !Editor.Biz.ExisteEventosProducao(TransferenciaSemOnusBiz.GetVinculosFuncionario(editado.Id));
				}
				else
				{
					valido &= !((RegistroeSocialBiz)Editor.Biz).ExisteEventosProducao(new[] { editado.GetCodigoeSocial() });
				}

				if (valido)
				{
					// A text equal to the default registration is stored as empty, so only a
					// custom code is kept.
					if (codigoeSocialTextBox.Text != GetMatriculaPadrao(funcionario, filialTextBox.FilialSelecionada))
					{
						funcionario.CodigoeSocialUsuario = codigoeSocialTextBox.Text;
					}
					else
					{
						funcionario.CodigoeSocialUsuario = string.Empty;
					}
				}
			}

			funcionario.Endereco.CEPFormatado = cepTextBox.Text;
			funcionario.Endereco.TipoEndereco = endResidencialRadioButton.Checked ? TipoEndereco.Residencial : TipoEndereco.Comercial;
			funcionario.Endereco.CaixaPostalNumero = caixaPostalNumeroTextBox.Text;
			funcionario.Endereco.CaixaPostalCEP = Conversao.ParaUint(StringHelper.OnlyNumbers(caixaPostalCEPTextBox.Text));
			funcionario.FiliacaoMae = maeTextBox.Text;
			funcionario.FiliacaoPai = paiTextBox.Text;
			funcionario.AdicionaObservacao(observacoesGrid.GetDataSource<ObservacaoFuncionario>().ToList());
			// TipoResidencia is a flag set; each checkbox sets or clears only its own bit and
			// leaves the other copied bits alone.
			if (residenciaPropriaCheckBox.Checked)
				funcionario.Endereco.TipoResidencia |= TipoResidencia.Propria;
			else
				funcionario.Endereco.TipoResidencia &= ~TipoResidencia.Propria;

			if (recursoFGTSCheckBox.Checked)
				funcionario.Endereco.TipoResidencia |= TipoResidencia.RecursoFGTS;
			else
				funcionario.Endereco.TipoResidencia &= ~TipoResidencia.RecursoFGTS;

			// Date and hour boxes are joined with seconds at zero; only an exact DateTime.MinValue
			// during inclusion is replaced by the current time.
			funcionario.DataInclusao = new DateTime(dataInclusaoTextBox.Data.Year, dataInclusaoTextBox.Data.Month, dataInclusaoTextBox.Data.Day, horaInclusaoTextBox.HoraValue.Horas, horaInclusaoTextBox.HoraValue.Minutos, 0);
			if (Editor.EmInclusao && funcionario.DataInclusao == DateTime.MinValue)
				funcionario.DataInclusao = DateTimeHelper.Now;

			// The state is taken from the municipality; with no city it is cleared, and if Le
			// returns null it keeps the copied value.
			if (funcionario.Endereco.IdCidade != 0)
			{
				Municipio municipio = Editor.MunicipioBiz.Le(funcionario.Endereco.IdCidade);
				if (municipio != null)
					funcionario.Endereco.UF = municipio.UF;
			}
			else
				funcionario.Endereco.UF = string.Empty;

			funcionario.IdFilial = filialTextBox.IdFilial;
			funcionario.DataAdmissao = dataAdmissaoTextBox.Data;
			funcionario.Nome = nomeTextBox.Text;
			funcionario.NomeSocial = nomeSocialTextBox.Text;
			funcionario.DataNascimento = nascimentoTextBox.Data;
			funcionario.IdDepartamento = departamentoTextBox.IdDepartamento;
			funcionario.IdCargo = cargoTextBox.IdCargo;
			funcionario.ObservacoesCargo = observacaoCargoTextBox.Text;
			funcionario.CodigoVinculo = vinculoTextBox.CodigoVinculo;
			funcionario.DireitosDiretor = direitosDiretorCheckableTextBox.ItensSelecionados;
			funcionario.CodigoCategoria = categoriaTextBox.CodigoCategoria;
			funcionario.CategoriaeSocial = categoriaeSocialTextBox.CategoriaeSocial;
			funcionario.CodigoOcorrencia = ocorrenciaTextBox.CodigoOcorrencia;
			funcionario.IdEscala = escalaTextBox.IdEscala;
			funcionario.TipoTurmaEscala = tipoTurmaComboBox.TipoTurmaSelecionado;
			funcionario.IdCentroCusto = centroCustoTextBox.IdCentro;
			funcionario.IdLotacao = lotacaoTextBox.IdTerceiro;
			funcionario.IdSindicato = sindicatoTextBox.IdSindicato;
			funcionario.IdTabelaFeriados = tabelasFeriadosComboBox.IdTabelaSelecionada;
			// Previous-employer data is read only for a succession by transfer without onus;
			// otherwise the copied values remain.
			if (sucessaoVinculo?.TipoTransferencia == (byte)TipoTransferencia.SemOnus)
			{
				funcionario.TipoInscricaoAnterior = tipoInscricaoComboBox.TipoInscricaoSelecionada;
				funcionario.InscricaoEmpresaAnterior = inscricaoTextBox.Text;
				funcionario.MatriculaEmpresaAnterior = matriculaEmpresaAnteriorTextBox.Text;
				funcionario.CategoriaeSocialOrigem = categoriaeSocialOrigemTextBox.CategoriaeSocial;
				funcionario.DataAdmissaoOrigem = dataAdmissaoOrigemTextBox.Data;
			}
			funcionario.IndicativoAdmissao = indicativoAdmissaoComboBox.TipoIndicativoAdmissaoSelecionado;
			funcionario.TipoRegimeJornada = tipoRegimeJornadaComboBox.TipoRegimeJornadaSelecionado;
			funcionario.DocumentosColaborador = documentosUserControl.RecuperaDocumentos();

			dadosEstrangeiroUserControl.OnRecuperaRegistros(funcionario);
			funcionario.DadosBancarios = dadosBancariosUserControl.GetDadosBancarios();
			if (PossuiFolha)
			{
				FuncionarioInformacaoAdicional infAdicFolha = funcionario.GetInformacaoAdicional(Modulo.Folha);
				formDataBinderInfoAdic.Recupera(infAdicFolha);
				// These tabs are read only when including or after they were loaded; otherwise the
				// snapshot keeps the values copied from historicoAtual.
				if (Editor.EmInclusao || carregouTabDependentes)
					dependentesUserControl.OnRecuperaRegistros(funcionario);
				if (Editor.EmInclusao || carregouTabContrato)
					contratoUserControl.OnRecuperaRegistros(funcionario);
				if (Editor.EmInclusao || carregouTabTemporario)
					temporarioUserControl.OnRecuperaRegistros(funcionario);
				estagiarioUserControl.OnRecuperaRegistros(funcionario);
				aprendizUserControl.OnRecuperaRegistros(funcionario);
				caracteristicasUserControl.OnRecuperaRegistros(funcionario);
			}
			if (PossuiPonto)
				pontoUserControl.OnRecuperaRegistros(funcionario);
			// An operation not yet set becomes RETIFICACAO when the snapshot differs from
			// historicoAtual or the employee has no history yet.
			if (funcionario.OperacaoeSocial == TipoOperacaoEvento.NENHUM)
			{
				if (HistoricoFuncionarioModificado(funcionario, historicoAtual) || editado.Historicos.Count == 0)
					funcionario.OperacaoeSocial = TipoOperacaoEvento.RETIFICACAO;
			}

			// With no history yet, the start date from the screen is replaced by
			// DateTime.MinValue.
			if (!editado.Historicos.Any())
				funcionario.Inicio = DateTime.MinValue;

			funcionario.TipoCadastroEmpregado = TipoCadastroEmpregado;
			return funcionario;
		}

		/// <summary>
		/// Recupera registros de tela e Adiciona Registro que está em tela no objeto Funcionario editado.
		/// </summary>
		/// <param name="sender">RadarEditor que Chama o método</param>
		/// <param name="e">Evento de Recupera</param>
		private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
		{
			// The deleted list is saved here and restored at the end, so the history calls in
			// between cannot leave it replaced.
			Funcionario funcionario = (Funcionario)e.Registros[0].Editado;
			var excluidos = funcionario.Excluidos;

			// On the first save, the initial history date comes from the screen.
			if (funcionario.Historicos.Count == 0)
				funcionario.HistoricoInicial = historicoTextBox.Data;

			var novo = RecuperaRegistro();
			// Without the payroll module, a dismissal is stored as a separate history starting on
			// the dismissal date; in both branches the latest history (DateTime.MaxValue) is then
			// applied to the employee.
			if (EstaSendoDemitido(funcionario, novo) && !PossuiFolha)
			{
				var historico = new HistoricoFuncionario(novo)
				{
					Inicio = novo.DataDemissao,
					Observacao = "Demissão do " + Funcionario.DescricaoTela,
				};
				funcionario.AdicionaHistorico(historico);
				funcionario.AplicaHistorico(funcionario.GetHistorico(DateTime.MaxValue));
			}
			else
			{
				funcionario.AdicionaHistorico(novo);
				funcionario.AplicaHistorico(funcionario.GetHistorico(DateTime.MaxValue));
			}

			// Runs after AplicaHistorico, on the employee itself rather than on the snapshot.
			RecuperaInfoSemHistorico(funcionario);
			funcionario.Excluidos = excluidos;
		}

		private void RecuperaInfoSemHistorico(Funcionario funcionario)
		{
			try
			{
				// SENHA_NAO_ALTERADA in the box means unchanged; any other text sets a new
				// password on the history at InicioHistorico and resets the password restriction.
				if (senhaTextBox.Text != SENHA_NAO_ALTERADA)
				{
					var func = (Funcionario)funcionario.GetHistorico(funcionario.InicioHistorico);
					func.SetNewPassword(senhaTextBox.Text);
					func.ResetRestrictPassword();
				}
				if (PossuiFolha)
				{
					if (Editor.EmInclusao || carregouTabSalarios)
						reajusteUserControl.OnRecuperaRegistros(funcionario);
				}
				if (PossuiPonto)
					pontoUserControl.OnRecuperaRegistros(funcionario);
			}
			catch (WKConsistenciaException exc)
			{
				// A consistency error is shown and not rethrown, so OnRecuperaRegistros still
				// restores Excluidos.
				MessageBox(exc.Message);
			}
		}

		private void AtualizaInfoSemHistorico(Funcionario funcionario)
		{
			dataInclusaoTextBox.Data = funcionario.DataInclusao;
			horaInclusaoTextBox.HoraValue = new Hora(funcionario.DataInclusao);
			// Both password boxes show SENHA_NAO_ALTERADA when a password exists, which
			// RecuperaInfoSemHistorico then treats as no change.
			if (!funcionario.TemPassword)
			{
				senhaTextBox.Text = string.Empty;
				confirmacaoSenhaTextBox.Text = string.Empty;
			}
			else
			{
				senhaTextBox.Text = SENHA_NAO_ALTERADA;
				confirmacaoSenhaTextBox.Text = SENHA_NAO_ALTERADA;
			}
		}

		public bool HabilitarRegimePrevidenciario()
		{
			// A Verde Amarelo contract always disables the regime; otherwise it needs a selected
			// branch with a pension regime, and no branch gives false.
			if (ContratoVerdeAmarelo)
				return false;
			return filialTextBox.FilialSelecionada?.TemRegimePrevidenciario() == true;
		}

		#endregion

		/// <summary>
		/// Método que mostra registros no formDataBinder binder.
		/// </summary>
		/// <param name="sender">RadarEditor que Chama o método</param>
		/// <param name="e">Evento de Recupera</param>
		private void OnMostraRegistros(object sender, RegistroEventArgs e)
		{
			Funcionario funcionario = (Funcionario)e.Registros[0].Editado;
			// The latest history, looked up with DateTime.MaxValue, is what the form shows.
			MostraRegistro(funcionario, funcionario.GetHistorico(DateTime.MaxValue));
		}
	}
}
