using System.Windows.Forms;

using WK.Windows;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using WK.Radar;
using WK.Radar.Windows;
using WK.Radar.Objetos;
using WK.Radar.Data;

using WK.Radar.eSocial;
using WKLConxNet;

namespace DFFunc
{
    public partial class MainForm : WK.Radar.Windows.RadarMainForm, WK.Radar.eSocial.IVerificardorInconsistenciaseSocialForm, WKLConxNet.IGDIntegracaoNet, WKLConxNet.IBaseIntegracaoNet, WKLConxNet.IIntegracaoOcorrenciasNet
    {
        #region Construtor

        private void WKInitializeForm()
        {

            // Cria os Editores de Registro
            Editor.StatusBar = this.radarStatusBar;

            // Registra o editor para os grids
            this.wkGrid.Editor = this.Editor;

            // Atribuição de eventos
            Editor.MostraRegistros += this.OnMostraRegistros;
            Editor.RecuperaRegistros += this.OnRecuperaRegistros;
            Editor.RegistrosGravados += this.OnRegistrosGravados;
            Editor.ErroNaGravacao += this.OnErroNaGravacao;
            Editor.RegistrosExcluidos += this.OnRegistrosExcluidos;
            Editor.GravaRegistros += this.OnGravaRegistros;

            //Associar os comandos do Radar aos itens de menu e botões do MainForm
            radarCommandList.Grid = this.wkGrid;

            // Associar comandos do Radar aos itens de menu de forma mais fácil
            radarCommandList.SetCommand(arquivoAbrirEmpresaMenuItem, radarCommandList.AbreEmpresaCommand);
            radarCommandList.SetCommand(arquivoFecharEmpresaMenuItem, radarCommandList.FechaEmpresaCommand);
            radarCommandList.SetCommand(this.exibirAtualizarMenuItem, radarCommandList.AtualizarCommand);
            radarCommandList.SetCommand(this.acaoLabel, radarCommandList.AlteracaoConsultaCommand);
            radarCommandList.SetCommand(this.editarIncluirMenuItem, radarCommandList.IncluirCommand);
            radarCommandList.SetCommand(this.editarExcluirMenuItem, radarCommandList.ExcluirCommand);
            radarCommandList.SetCommand(this.exibirBarraStatusMenuItem, radarCommandList.ExibirBarraStatusCommand);
            radarCommandList.SetCommand(this.exibirBarraFerramentasMenuItem, radarCommandList.ExibirBarraFerramentasCommand);
            radarCommandList.SetCommand(this.exibirLocalizarMenuItem, radarCommandList.LocalizarCommand);
            radarCommandList.SetCommand(this.arquivoImprimirMenuItem, radarCommandList.ImprimirCommand);
            radarCommandList.SetCommand(this.editarLimparMenuItem, radarCommandList.LimparCommand);

			radarCommandList.SetCommand(this.ajudaSobreMenuItem, radarCommandList.SobreCommand);
			radarCommandList.SetCommand(this.ajudaAjudaRadarMenuItem, radarCommandList.AjudaDoRadarCommand);
			radarCommandList.SetCommand(this.arquivoSairMenuItem, radarCommandList.SairCommand);
			radarCommandList.SetCommand(this.ajudaConteudoIndiceMenuItem, radarCommandList.ConteudoEIndiceCommand);

            //A partir da 7.5, nao tem mais como exportar informacao a partir do radar (ta ficando cada vez mais para trás....)
            radarCommandList.SetCommand(arquivoImportacaoMenuItem, radarCommandList.EmptyCommand);
            radarCommandList.SetCommand(arquivoExportacaoMenuItem, radarCommandList.EmptyCommand);
            radarCommandList.SetCommand(exibirConfigurarListaMenuItem, radarCommandList.EmptyCommand);

            radarCommandList.SetCommand(this.filtrarMenuItem, radarCommandList.FiltroCommand);
            radarCommandList.SetCommand(this.exibirBuscarDocumentosMenuitem, radarCommandList.IntegrarGedBuscarDocCommand);
            radarCommandList.SetCommand(this.editarVincularDocumentosMenuItem, radarCommandList.IntegrarGedVincularDocCommand);
            radarCommandList.SetCommand(this.editarPiNMenuItem, radarCommandList.IntegrarOcorrenciaAbreTelaCommand);

            //pega o nome do sistema que foi configurado na tag tradutor do radar.exe.Config.
            //nao usar diretamente no codigo winapp.title para n gerar confusão no uso do winapp.title para compreender o caminho dos objetos
            ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome;

            // Alternar visiblidade do botão de localização
            radarToolBar.FiltroToolBarButton.Visible = true;
            // Filtering stays on the toolbar while Localizar is hidden both on the toolbar and in
            // the Exibir menu, so the search command has no visible entry point.
            radarToolBar.LocalizarToolBarButton.Visible = false;
            radarToolBar.SobreToolBarButton.Visible = false;
            this.exibirLocalizarMenuItem.Visible = false;

            // Sets the category type this form's categoria field works with.
            categoriaTextBox.TipoCategoria = TipoCategoria.FuncionarioMainForm;

            // Habilita os botões do e-Social;
            radarToolBar.HabilitarVisualizacaoEventoseSocial();
            radarCommandList.SetCommand(exibirEventoseSocialMenuItem, radarCommandList.VisualizarEventosCommand);

            // Habilita o botão de Qualificação Cadastral;
            radarToolBar.HabilitarQualificacaoCadastral();
            // Unlike the other bindings, this command comes from a member of the form, not from
            // radarCommandList, so the toolbar button must be enabled on the line above before it
            // is bound.
            radarCommandList.SetCommand(this.radarToolBar.VisualizarQualificacaoCadastralButton, visualizarQualificacaoCadastralCommand);

            // Itens de menu/toolbar para WK.GED
            radarToolBar.HabilitarSeparadorInicioIntegracaoGed();
            radarToolBar.HabilitarIntegracaoGedBuscarDoc();
            radarToolBar.HabilitarIntegracaoGedVincularDoc();
            radarToolBar.HabilitarSeparadorFimIntegracaoGed();

            // Itens de menu/toolbar para WKUtil.Ocorrencias
            radarToolBar.HabilitarIntegracaoOcorrencia();
            // Ocorrencias has only a closing separator. It relies on the GED end separator that
            // comes before it.
            radarToolBar.HabilitarSeparadorFimIntegracaoOcorrencia();


            //Seta o FormValidator para validar os campos dos User Controls, sem isso nao validam
            this.dadosEstrangeiroUserControl.SetFormValidator(this.formValidatorFuncionario);

        }
        #endregion

        #region Funções Auxiliares

        void OnGravaRegistros(object sender, RegistroEventArgs e)
        {
            // Runs on GravaRegistros, which is raised during the save. Both cached copies are
            // dropped even if the save then fails with ErroNaGravacao.
            FuncionarioSerialization funcSerialization = GetFuncSerialization();
            // Both the serialized employee record and the serialized photo are removed for the
            // current company before saving, so a later load does not pick up data older than what
            // is being written.
            funcSerialization.ExcluiFuncionarioSerializado(RadarInstance.EmpresaAtual);
            funcSerialization.ExcluiFotoFuncionarioSerializado(RadarInstance.EmpresaAtual);
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Static RadarInstance events hold a reference to this form until unsubscribed.
                // Without these two lines a disposed form would keep receiving FechouEmpresa and
                // InicializouEmpresa and could not be collected.
                WK.Radar.RadarInstance.FechouEmpresa -= OnFechouEmpresa;
                WK.Radar.RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;

                // camposExtra may never have been created, so it is disposed only when non-null.
                if (this.camposExtra != null)
                {
                    this.camposExtra.Dispose();
                }

                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base Dispose runs on every path, including the finalizer path where disposing is
            // false and managed objects are not touched.
            base.Dispose(disposing);
        }
    }
}
