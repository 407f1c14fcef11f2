/*
 * Lists the history entries of one employee. The list is built from the employee's histories and a
 * template HistoricoFuncionario created from it. Deleting an entry is blocked when eSocial
 * production events exist for it, and removal is refused for reintegration entries. A button
 * generates eSocial pendencies for the selected entry.
 */
using System;
using System.Windows.Forms;
using WK;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Windows.Forms;

namespace DFFunc
{
    public sealed class ListaHistoricoFuncionarioForm : ListaHistoricoDataForm<HistoricoFuncionario>
    {
        private FuncionarioBiz funcionarioBiz;
        public override TipoHistorico TipoHistorico
        {
            get
            {
                return TipoHistorico.Funcionario;
            }
        }

        /// <summary>
        /// Leaves funcionarioBiz unset. Only the other constructor supplies it and wires up the
        /// pendency button.
        /// </summary>
        public ListaHistoricoFuncionarioForm()
            : base()
        {
        }

        public ListaHistoricoFuncionarioForm(ModoListaHistorico modoListaHistorico, Funcionario funcionario, LimitesCalculosFuncionario limites, Modulo[] modulos,
            FuncionarioBiz funcionarioBiz)
            : base(modoListaHistorico, funcionario.GetHistoricos(), new HistoricoFuncionario(funcionario), limites, modulos)
        {
            this.Text = $"Histórico de {Funcionario.DescricaoTela} - {funcionario.Codigo} - {funcionario.Nome}";
            this.funcionarioBiz = funcionarioBiz;
            SetGerarPendenciaButton(new EventHandler(GerarPendenciaButton_Click));
        }

        /// <summary>
        /// Checked only when the company has the eSocial module; otherwise deletion is always
        /// allowed.
        /// </summary>
        public override bool PodeExcluirHistorico(HistoricoFuncionario historico)
        {
            // Testa se tem eventos do e-Social do tipo produção
            if (RadarInstance.EmpresaAtual.PossuiModulo(Modulo.eSocial))
            {
                if (funcionarioBiz.ExisteEventosProducao(RadarInstance.EmpresaAtual.Empresa,
                        historico.GetTipoRegistros(), historico.GetCodigoeSocial(), historico))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Does nothing when no entry is selected. An excluded entry is sent as an exclusion, and
        /// any other entry as an inclusion.
        /// </summary>
        private void GerarPendenciaButton_Click(object sender, EventArgs e)
        {
            HistoricoFuncionario historico = this.GetSelecionado();
            if (historico == null)
            {
                return;
            }
            if (MessageBox("Deseja efetuar a geração de pendência(s) eSocial para o histórico selecionado?",
                "Confirmação de geração", MessageBoxIcon.Question, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    historico.ChaveEnvio = RadarDataForm.ChaveEnvioAutomatico(MainForm.TipoEnvioAutomatico);
                    historico.OperacaoeSocial = historico.Excluido ? TipoOperacaoEvento.Exclusao : TipoOperacaoEvento.Inclusao;
                    funcionarioBiz.GravaRegistroeSocial(historico);
                    if (historico.TemEnvioAutomatico)
                    {
                        RadarDataForm.IniciaEnvioAutomatico(MainForm.TipoEnvioAutomatico);
                        MainForm.VisualizaEventoseSocialAutomatico(this, historico);
                    }
                }
                finally
                {
                    // Runs in finally, so the cursor is restored even if GravaRegistroeSocial
                    // throws.
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Reintegration entries cannot be removed.
        /// </summary>
        public override bool PodeRemover(HistoricoFuncionario historico)
        {
            return !historico.Reintegracao;
        }
    }
}
