using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using WK;
using WK.Radar;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Windows.Forms;
using WKLConxNet;

namespace DFFunc
{
    public partial class MainForm : RadarMainForm, WK.Radar.eSocial.IVerificardorInconsistenciaseSocialForm, IGDIntegracaoNet, IBaseIntegracaoNet, IIntegracaoOcorrenciasNet
    {
        /// <summary>
        /// Monta a tela para a empresa aberta: o filtro, as pastas e os controles dos módulos, as
        /// permissões, os componentes dinâmicos e a lista de funcionários; depois entra em inclusão
        /// (ou oferece o cadastro incompleto guardado).
        /// </summary>
        private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                CriaFiltro(e);

                // A company opened again over the same one keeps the controls already built.
                if (componentesDinamicos == null)
                {
                    componentesDinamicos = new Container();
                    InstanciaUserControlsFolha();
                    InstanciaUserControlsPonto();
                    CriaPastasModulos();
                    MontaTabPages();
                    PermitirAcessoReajusteSalarial();
                    AdicionaComponentesDataCasamento();
                    if (caracteristicasUserControl != null)
                        AdicionaComponentesCaracteristicasFisicas();
                }

                CarregaPermissoesRH();
                HabilitaTabsPermissoesRH();

                var existentes = Editor.Biz.BuscaSimplificado();
                Editor.SetDataSource(new ArrayList(existentes));
                filtroHelper.SetDataSource(existentes);
                filtroHelper.FiltrarCampos();
                wkGrid.Reload();

                VerificaCadastroFuncionarioIncompleto();
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Cria as pastas dos módulos (dependentes, contrato, temporário, estágio, aprendiz, ponto)
        /// com os seus controles, as pastas de salário e complementos dos módulos e a caixa do tipo
        /// de admissão, que o designer não cria.
        /// </summary>
        private void CriaPastasModulos()
        {
            dependentesTabPage = CriaPasta("dependentesTabPage", "Dependentes", dependentesUserControl);
            contratoTabPage = CriaPasta("contratoTabPage", "Contrato", contratoUserControl);
            temporarioTabPage = CriaPasta("temporarioTabPage", "Temporário", temporarioUserControl);
            estagiarioTabPage = CriaPasta("estagiarioTabPage", "Estágio", estagiarioUserControl);
            aprendizTabPage = CriaPasta("aprendizTabPage", "Aprendiz", aprendizUserControl);
            pontoTabPage = CriaPasta("pontoTabPage", "Ponto", pontoUserControl);

            if (PossuiFolha)
            {
                reajusteUserControl = Activator.CreateInstance(AssemblyFolhaWindows.GetType("WK.Radar.Folha.Windows.FuncionarioUserControl.SalarioUserControl", true)) as FuncionarioDataUserControl;
                complementosUserControl = Activator.CreateInstance(AssemblyFolhaWindows.GetType("WK.Radar.Folha.Windows.FuncionarioUserControl.ComplementosUserControl", true)) as FuncionarioDataUserControl;
                AdicionaControleModulo(salarioTabPage, reajusteUserControl, "reajusteUserControl");
                AdicionaControleModulo(complementosTabPage, complementosUserControl, "complementosUserControl");
            }

            admissaoComboBox = new ComboBox();
            admissaoComboBox.Name = "admissaoComboBox";
            admissaoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            admissaoComboBox.Items.AddRange(Enum.GetValues(typeof(TipoAdmissao)).Cast<object>().ToArray());
            admissaoComboBox.Location = new System.Drawing.Point(151, 8);
            admissaoComboBox.Size = new System.Drawing.Size(255, 21);
            complementosTabPage.Controls.Add(admissaoComboBox);
            componentesDinamicos.Add(admissaoComboBox);
        }

        private TabPage CriaPasta(string nome, string titulo, FuncionarioDataUserControl controle)
        {
            TabPage pasta = new TabPage(titulo);
            pasta.Name = nome;
            pasta.UseVisualStyleBackColor = true;
            if (controle != null)
            {
                controle.Dock = DockStyle.Fill;
                pasta.Controls.Add(controle);
            }
            return pasta;
        }

        private void AdicionaControleModulo(TabPage pasta, FuncionarioDataUserControl controle, string nome)
        {
            if (controle == null)
                return;
            controle.Name = nome;
            controle.Dock = DockStyle.Bottom;
            controle.Height = 80;
            pasta.Controls.Add(controle);
            componentesDinamicos.Add(controle);
        }

        private void dataAdmissaoCommand_CommandUpdate(object sender, CommandUpdateEventArgs e)
        {
            // The admission date belongs to the initial history and is fixed once a calculation
            // or apuração covers it.
            e.Enabled = RadarInstance.TemEmpresaAberta && HistoricoEdicao != null && HistoricoInicial()
                && (Limites == null || !TemCalculoEfetuado);
        }

        private void tipoCategoriaCedenteTextBox_RegistroChanged(object sender, EventArgs e)
        {
            categoriaCedenteDescLabel.Text = tipoCategoriaCedenteTextBox.TemCategoriaeSocial
                ? EnumHelper.GetDescricao(tipoCategoriaCedenteTextBox.CategoriaeSocial) : string.Empty;
        }

        /// <summary>
        /// The internship tab follows the vínculo (85 = estágio); the director rights follow the
        /// director vínculo (80).
        /// </summary>
        private void HabilitaCamposVinculo()
        {
            if (estagiarioTabPage != null)
                wkTabControl.EnableTab(estagiarioTabPage, VinculoEhEstagio() && possuiPermissao[PermissoesFuncionario.NovoEstagio]);
            direitosDiretorCheckableTextBox.Enabled = VinculoEhDiretor();
        }

        /// <summary>
        /// The apprentice tab follows the eSocial category (103 = aprendiz).
        /// </summary>
        private void HabilitaCamposCategoria()
        {
            if (aprendizTabPage != null)
                wkTabControl.EnableTab(aprendizTabPage, CategoriaEhAprendiz() && possuiPermissao[PermissoesFuncionario.NovoAprendiz]);
        }

        /// <summary>
        /// A dismissed employee shows the dismissal reason, and the salary and contract of the
        /// payroll module are no longer edited.
        /// </summary>
        private void DesabilitaCamposFuncionarioDemitido(bool demitido)
        {
            labelDescMotivoDemissao.Visible = demitido;
            reajusteUserControl?.HabilitarEdicao(!demitido);
            contratoUserControl?.HabilitarEdicao(!demitido);
        }

        /// <summary>
        /// The link succession of the employee, as the payroll eSocial service keeps it; an
        /// employee without one gets an empty succession (no transfer).
        /// </summary>
        private SucessaoVinculo GetInfoSucessaoVinculo(object funcionarioeSocialBiz, Funcionario funcionario)
        {
            var metodo = funcionarioeSocialBiz?.GetType().GetMethod("GetSucessaoVinculo", new Type[] { typeof(uint) });
            SucessaoVinculo sucessao = metodo == null || funcionario == null ? null : metodo.Invoke(funcionarioeSocialBiz, new object[] { funcionario.Id }) as SucessaoVinculo;
            return sucessao ?? new SucessaoVinculo();
        }
    }
}
