/*
 * Adds eSocial behaviour to the employee editing form. Validator handlers check the cedente
 * admission date, the onus of cession, the Verde e Amarelo contract rules, e-mails and the
 * dismissal date. Change handlers lock or reset the category fields when the social-security
 * regime or the Verde e Amarelo checkbox changes. The integration interface methods supply
 * company, user, session, key and document fields. Most handlers read the first entry of
 * Editor.Selecionados and cast its edited object to Funcionario. Validators report through
 * CustomValidationEventArgs, and some retarget ControlToValidate so the message lands on the
 * offending field.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using WK;
using WK.Radar;
using WK.Radar.Objetos;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using WK.Radar.Biz;
using WK.Radar.eSocial;
using WK.Radar.Windows;
using System.Linq.Expressions;
using WKLConxNet;

namespace DFFunc 
{    
    public partial class MainForm : RadarMainForm, IVerificardorInconsistenciaseSocialForm, IGDIntegracaoNet, IIntegracaoOcorrenciasNet
    {
        /// <summary>
        /// Pairs a control collection with two permission numbers, one labelled total and one
        /// labelled consult.
        /// </summary>
        public class ControlesPermissoes
        {
            public Control.ControlCollection Controls;
            public int PermissaoConsultar;
            public int PermissaoTotal;

            /// <summary>
            /// The arguments come in a different order from the field declarations: total first,
            /// then consult, then controls. They are stored as given, without checks.
            /// </summary>
            public ControlesPermissoes(int permissaoTotal, int permissaoConsultar, Control.ControlCollection controls)
            {
                this.Controls = controls;
                this.PermissaoConsultar = permissaoConsultar;
                this.PermissaoTotal = permissaoTotal;
            }
        }

        /// <summary>
        /// The message is cleared first and the two checks run in sequence. When both fail, the
        /// second message (cedente date must precede admission) overwrites the first. For example,
        /// cedente 10/03/2021 against admission 10/03/2021 fails, because equal dates count as not
        /// earlier.
        /// </summary>
        private void admissaoCedenteCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            e.ErrorMessage = null;

            if (DateTimeHelper.EhDataZerada(admissaoCedenteTextBox.Data))
            {
                e.ErrorMessage = "Data de admissão no cedente deve ser informada.";
            }

            if (admissaoCedenteTextBox.Data >= dataAdmissaoTextBox.Data)
            {
                e.ErrorMessage = $"Data de admissão no cedente deve ser anterior à data de admissão ({StringHelper.FormatDateTimeToString(this.dataAdmissaoTextBox.Data)}).";               
            }

            // Validity is derived only from whether a message is left, so both checks must run
            // before this line.
            e.IsValid = StringHelper.IsNullOrEmpty(e.ErrorMessage);
        }
        /// <summary>
        /// Only the failing case writes to the arguments. When a value is selected, the arguments
        /// are left exactly as the validator passed them in.
        /// </summary>
        private void tipoOnusCessaoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            if (tipoOnusCessaoRequisicaoComboBox.TipoOnusCessaoRequisicaoSelecionado == TipoOnusCessaoRequisicao.NaoInformado)
            {
                e.ErrorMessage = "Campo Ônus da cessão/requisição deve ser informado.";
                e.IsValid = false;
            }
        }
        /// <summary>
        /// Uses the first selected record. When it is not a Funcionario, the cast yields null and
        /// the static overload does nothing.
        /// </summary>
        public override void VisualizaEventoseSocial()
        { 
            VisualizaEventoseSocial(this, Editor.Selecionados[0].Editado as Funcionario);
        }

        /// <summary>
        /// The dialog opens only when the employee has automatic sending and EventoseSocialForm
        /// agrees that events should be shown for the automatic send types derived from
        /// TipoEnvioAutomatico.
        /// </summary>
        public static void VisualizaEventoseSocialAutomatico(Form parent, Funcionario funcionario)
        {
            if (funcionario.TemEnvioAutomatico && EventoseSocialForm.DeveDemonstrarRelacaoEventos(RadarDataForm.PropriedadesRH, RegistroeSocial.GetTiposEnvioAutomatico(TipoEnvioAutomatico)))
            {
                VisualizaEventoseSocial(parent, funcionario);
            }
        }

        /// <summary>
        /// Requires an employee with a positive Id, so unsaved records are skipped. The modal
        /// dialog is titled "code - name" and is loaded with the eSocial code looked up by Id and
        /// the instance's own code. The using block disposes the dialog after it closes.
        /// </summary>
        public static void VisualizaEventoseSocial(Form parent, Funcionario funcionario)
        {
            if (funcionario != null && funcionario.Id > 0)
            {
                using (EventoseSocialForm eventoseSocialForm = new EventoseSocialForm($"{funcionario.Codigo} - {funcionario.Nome}", funcionario.TemEnvioAutomatico))
                {
                    eventoseSocialForm.MostrarEventos(Funcionario.GetCodigoeSocial(funcionario.Id), 
                                                      funcionario.GetCodigoeSocial(), null);
                    eventoseSocialForm.ShowDialog(parent);
                }
            }
        }

        /// <summary>
        /// RPPS forces category code 13, eSocial category Cedido and onus Sim, then disables all
        /// three fields. Any other regime clears the category and resets the eSocial category to
        /// NaoInformado.
        /// </summary>
        private void regimePrevidenciarioComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (regimePrevidenciarioComboBox.TipoRegimePrevidenciarioSelecionado == TipoRegimePrevidenciario.RPPS)
            {
                this.categoriaTextBox.CodigoCategoria = 13;
                this.categoriaTextBox.Enabled = false;

                this.categoriaeSocialTextBox.EnumSelecionado = TipoCategoriaeSocial.Cedido;
                this.categoriaeSocialTextBox.Enabled = false;
                // The Validated handler is called directly so its follow-up logic runs for the
                // category just set in code.
                this.categoriaeSocialTextBox_Validated(sender, e);

                this.tipoOnusCessaoRequisicaoComboBox.TipoOnusCessaoRequisicaoSelecionado = TipoOnusCessaoRequisicao.Sim;
                this.tipoOnusCessaoRequisicaoComboBox.Enabled = false;
            }
            else
            {
                this.categoriaTextBox.Text = string.Empty;
                this.categoriaTextBox.Enabled = true;

                this.categoriaeSocialTextBox.EnumSelecionado = TipoCategoriaeSocial.NaoInformado;
                this.categoriaeSocialTextBox.Enabled = true;
                this.categoriaeSocialTextBox_Validated(sender, e);
            }
        }

        /// <summary>
        /// Applies only to Verde e Amarelo contracts. The birth date is checked first, then the
        /// admission date, and each missing date reuses its required validator's message. The age
        /// rule accepts 18 through 29 inclusive, so an age of 17 or 30 fails. ControlToValidate is
        /// switched to whichever field caused the failure.
        /// </summary>
        private void VAIdadeCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            if(ContratoVerdeAmarelo)
            {
                if(dataNascimentoRequiredFieldValidator.IsValid)
                {
                    if (dataAdmissaoRequiredFieldValidator.IsValid)
                    {                        
                        int idade = DateTimeHelper.GetIdade(nascimentoTextBox.Data, dataAdmissaoTextBox.Data);
                        if (idade < 18 || idade > 29)
                        {
                            e.IsValid = false;
                            e.ErrorMessage = "A contratação de empregados na modalidade Verde e Amarelo é permitida para empregados com idade entre 18 e 29 anos.";
                            VAIdadeCustomValidator.ControlToValidate = nascimentoTextBox;
                        }
                    }
                    else
                    {
                        e.IsValid = false;
                        e.ErrorMessage = dataAdmissaoRequiredFieldValidator.ErrorMessage;

                        VAIdadeCustomValidator.ControlToValidate = dataAdmissaoTextBox;
                    }
                }
                else
                {
                    e.IsValid = false;
                    e.ErrorMessage = dataNascimentoRequiredFieldValidator.ErrorMessage;

                    VAIdadeCustomValidator.ControlToValidate = nascimentoTextBox;
                }
            }
        }

        private void VAAdmissaoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            if(ContratoVerdeAmarelo)
            {
                // The admission date must fall between 01/01/2020 and 31/12/2022, both ends
                // included. No message is set here, so the validator's configured ErrorMessage is
                // the one VAVAlidaAdmissao shows.
                e.IsValid = dataAdmissaoTextBox.Data >= new DateTime(2020, 1, 1) && dataAdmissaoTextBox.Data <= new DateTime(2022, 12, 31);
            }
        }

        private void VAVinculoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            // When no vinculo is selected, the rule passes. Only the listed vinculo codes are
            // rejected, for example 20 fails while 10 passes.
            if(ContratoVerdeAmarelo && vinculoTextBox.VinculoSelecionado != null && 
                new ushort[] { 20, 25, 30, 31, 35, 40, 50, 55, 70, 75, 80, 85, 95, 96, 97 }.Contains(vinculoTextBox.VinculoSelecionado.Codigo))
            {
                e.IsValid = false;
                e.ErrorMessage = $"Não é permitida a contratação de empregados na modalidade Verde e Amarelo para o vínculo {vinculoTextBox.VinculoSelecionado.Codigo}.";
                VAVinculoCustomValidator.ControlToValidate = vinculoTextBox;
            }
        }

        private void verdeAmareloCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Returns early while a record is being displayed, so loading a saved employee does
            // not re-run the field locking.
            if (Editor.EstaMostrandoRegistro)
            {
                return;
            }

            HabilitaCamposVerdeAmarelo();
        }

        /// <summary>
        /// Checking the box disables the box itself, sets RGPS and category 7, empties Filtro and
        /// passes the two Verde e Amarelo categories to SetFiltroConsiderar. Unchecking puts those
        /// two categories into Filtro instead.
        /// </summary>
        private void HabilitaCamposVerdeAmarelo()
        {
            if (verdeAmareloCheckBox.Checked)
            {
                this.verdeAmareloCheckBox.Enabled = false;
                this.regimePrevidenciarioComboBox.TipoRegimePrevidenciarioSelecionado = TipoRegimePrevidenciario.RGPS;
                this.categoriaTextBox.CodigoCategoria = 7;
                this.categoriaeSocialTextBox.Filtro = new TipoCategoriaeSocial[0];
                this.categoriaeSocialTextBox.SetFiltroConsiderar(new TipoCategoriaeSocial[]
                                                                 {
                                                                    TipoCategoriaeSocial.VerdeAmareloEmpregadoPrivado,
                                                                    TipoCategoriaeSocial.VerdeAmareloEmpregadoPublico
                                                                 });
            }
            else
            {
                this.categoriaeSocialTextBox.Filtro = new TipoCategoriaeSocial[]
                                                      {                                                                 
                                                        TipoCategoriaeSocial.VerdeAmareloEmpregadoPrivado,
                                                        TipoCategoriaeSocial.VerdeAmareloEmpregadoPublico
                                                      };
            }
            this.regimePrevidenciarioComboBox.Enabled = HabilitarRegimePrevidenciario();
            // The category field is disabled only during inclusion with the box checked. When
            // editing an existing record it stays enabled.
            this.categoriaTextBox.Enabled = (!Editor.EmInclusao || !verdeAmareloCheckBox.Checked);
        }

        /// <summary>
        /// A date above DateTime.MinValue counts as filled. If the age validator then reports
        /// invalid, its message is shown in a box.
        /// </summary>
        private void VAValidaIdade(DateTime data)
        {
            if (data > DateTime.MinValue)
            {
                if (!VAIdadeCustomValidator.IsValid)
                {
                    MessageBox(VAIdadeCustomValidator.ErrorMessage, MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// Works the same way as VAValidaIdade, but for the admission-period validator.
        /// </summary>
        private void VAVAlidaAdmissao(DateTime data)
        {
            if (data > DateTime.MinValue)
            {
                if (!VAAdmissaoCustomValidator.IsValid)
                {
                    MessageBox(VAAdmissaoCustomValidator.ErrorMessage, MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
                }
            }
        }

        private void dataAdmissaoTextBox_Validated(object sender, EventArgs e)
        {
            VAVAlidaAdmissao(dataAdmissaoTextBox.Data);
        }

        private void nascimentoTextBox_Validated(object sender, EventArgs e)
        {
            VAValidaIdade(nascimentoTextBox.Data);
        }

        private void emailCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            // An empty e-mail passes. This handler never sets e.IsValid and only shows the
            // validator's message when StringHelper.ValidaEmail rejects the text.
            if (emailTextBox.Text != string.Empty && !StringHelper.ValidaEmail(emailTextBox.Text))
                MessageBox(emailCustomValidator.ErrorMessage, MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
        }

        private void emailCorpCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            // Follows the same rule as the personal e-mail handler, applied to the corporate
            // e-mail field.
            if (emailCorpTextBox.Text != string.Empty && !StringHelper.ValidaEmail(emailCorpTextBox.Text))
                MessageBox(emailCorpCustomValidator.ErrorMessage, MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
        }

        private bool HabilitarCedido(TipoCategoriaeSocial categoria)
        {
            // True only for Trabalhador or Estagiario records whose category is Cedido. Any other
            // combination returns false.
            return (TipoCadastroEmpregado == TipoCadastroEmpregado.Trabalhador || TipoCadastroEmpregado == TipoCadastroEmpregado.Estagiario)
                       && categoria == TipoCategoriaeSocial.Cedido;
        }     

        /// <summary>
        /// Explicit interface implementation that always returns the employee process, whatever the
        /// selection.
        /// </summary>
        EGDProcessoNet IGDIntegracaoNet.GetProcesso()
        {
            return EGDProcessoNet.RDRFuncionario;
        }

        public string GetEmpresa()
        {
            // Returns an empty string when no company is open.
            return RadarInstance.EmpresaAtual == null ? string.Empty : RadarInstance.EmpresaAtual.Empresa;
        }

        public uint GetUsuario()
        {
            // Returns 0 when no company is open.
            return RadarInstance.EmpresaAtual?.Usuario.Codigo ?? 0;
        }

        public int GetNumeroSessao()
        {
            // The session number is cast to int, and 0 is returned when there is no company.
            return (int)(RadarInstance.EmpresaAtual?.NumeroSessao ?? 0);
        }

        public ChaveComposta GetChave()
        {
            // The key combines a default MesAno with the Id of the first selected employee.
            // GetChavePin returns this same key.
            return new ChaveComposta(new MesAno(), ((Editor.Selecionados.FirstOrDefault()?.Editado) as Funcionario).Id);
        }

        public ChaveComposta GetChavePin()
        {
            return GetChave();
        }

        public void GetCamposDoc(ref GDDocNet docNet)
        {
            // When the first selection is not a Funcionario, the method returns and docNet is left
            // unchanged.
            Funcionario funcionario = Editor.Selecionados[0]?.Editado as Funcionario;
            if (funcionario == null)
                return;

            docNet.GDAddCampoDocNet(EGDCampoNet.NumeroFuncionario, funcionario.Codigo.ToString());
            docNet.GDAddCampoDocNet(EGDCampoNet.NomeFuncionario, funcionario.Nome);
            docNet.GDAddCampoDocNet(EGDCampoNet.CPFFuncionario, funcionario.CPFFormatado.ToString());
            docNet.GDAddCampoDocNet(EGDCampoNet.DataAdmissao, funcionario.DataAdmissao);
            docNet.GDAddCampoDocNet(EGDCampoNet.DataDemissao, funcionario.DataDemissao);
            // The PIS field is added only when a current PIS/PASEP entry exists. The other fields
            // are always added.
            if (funcionario.PisPaseps.Atual != null)
                docNet.GDAddCampoDocNet(EGDCampoNet.PISFuncionario, funcionario.PisPaseps.Atual.Valor);
            docNet.SetFilial(funcionario.IdFilial);
        }

        public EMovimentosDMCNet GetMovimento()
        {
            return EMovimentosDMCNet.RDRFuncionario;
        }

        private void visualizarQualificacaoCadastralCommand_CommandExecute(object sender, EventArgs e)
        {
            Funcionario funcionario = Editor.Selecionados[0].Editado as Funcionario;
            if (funcionario != null)
            {
                // The qualification works on the record for the employee's latest history entry,
                // not on the edited object itself.
                Funcionario funcHistorico = funcionario.GetHistorico(funcionario.UltimoHistorico);
                if (funcHistorico != null)
                {
                    // Trabalhador records use the Trabalhador qualification type. Every other
                    // record type uses Funcionario.
                    using (QualificacaoCadastralForm qualificacaoCadastralForm = new QualificacaoCadastralForm(TipoCadastroEmpregado == TipoCadastroEmpregado.Trabalhador ? TipoQualificacaoIndividual.Trabalhador : TipoQualificacaoIndividual.Funcionario, funcHistorico.Id))
                    {
                        qualificacaoCadastralForm.PreencheCampos(funcHistorico.Nome, funcHistorico.DataNascimento, funcHistorico.CPFFormatado, funcHistorico.DocumentosColaborador.PisPasep);
                        // Only an OK result clears the grid's qualification cache for that history
                        // Id and refreshes the application, so cancelling leaves both untouched.
                        if (qualificacaoCadastralForm.ShowDialog(this) == DialogResult.OK)
                        {
                            wkGrid.LimpaCacheQualificacao(RadarInstance.EmpresaAtual, funcHistorico.Id);
                            RadarWinApp.Current.Atualiza();
                        }
                    }
                }
            }
        }

        private void visualizarQualificacaoCadastralCommand_CommandUpdate(object sender, CommandUpdateEventArgs e)
        {
            Funcionario funcionario = Editor.Selecionados[0].Editado as Funcionario;
            e.Enabled = HabilitaQualificacaoCadastral(funcionario);
        }

        /// <summary>
        /// The checks run in order, and the command is disabled when there is no open company, no
        /// employee, an inclusion in progress, an excluded record, or an intern (Estagiario)
        /// record.
        /// </summary>
        private bool HabilitaQualificacaoCadastral(Funcionario funcionario)
        {
            if (RadarInstance.TemEmpresaAberta == false)
                return false;

            if (funcionario == null)
                return false;

            if (Editor.EmInclusao)
                return false;

            if (funcionario.Excluido)
                return false;

            if (TipoCadastroEmpregado == TipoCadastroEmpregado.Estagiario)
                return false;

            return true;
        }

        private void dataDemissaoValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            // A read-only or zeroed dismissal date skips the check and leaves the arguments
            // unchanged.
            if (datademissaoTextBox.ReadOnly || DateTimeHelper.EhDataZerada(datademissaoTextBox.Data))
                return;

            // A dismissal on the same day as admission passes, and only an earlier date fails.
            e.IsValid = datademissaoTextBox.Data >= dataAdmissaoTextBox.Data;
        }
    }
}
