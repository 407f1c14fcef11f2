/*
 * Edits Funcionario records: it saves and deletes them through FuncionarioBiz, and it keeps a list
 * of FuncionarioSimplificado entries that serves as the DataSource. The list is filled by
 * department selection, by root selection or by SetDataSource, and it is emptied when a company is
 * initialized. On save, OnGravaRegistros writes each employee, writes its movement when salary,
 * dates or salary type changed, and writes the photo from the event Tag. It then puts the saved
 * versions into the event, and OnRegistrosGravados updates the list, the counters and the logs.
 * Deletion works the same way, through OnExcluiRegistros and OnRegistrosExcluidos. The Biz objects
 * are created on first use for the current company and are moved to a new company when it is
 * initialized.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WK;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Folha.Biz;
using WK.Radar.Integracao.Radar.RadarLog;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Windows.Forms;

namespace DFFunc
{
    /// <summary>
    /// Registers this editor for the Funcionario record type.
    /// </summary>
    [RegistroTypeAttribute(typeof(Funcionario))]
    public class FuncionarioRegistroEditor : RadarRegistroEditor
    {
        private FuncionarioBiz funcionarioBiz;
        /// <summary>
        /// Created on first read for RadarInstance.EmpresaAtual. A caller may also assign an
        /// instance through the setter, and Dispose disposes whichever instance is held.
        /// </summary>
        public FuncionarioBiz Biz
        {
            get
            {
                if (funcionarioBiz == null)
                    funcionarioBiz = new FuncionarioBiz(RadarInstance.EmpresaAtual);
                return funcionarioBiz;
            }
            set
            {
                funcionarioBiz = value;
            }
        }
        /// <summary>
        /// Created on first read, like Biz. Any of these objects not yet created when the company
        /// changes gets the new EmpresaAtual on its first read.
        /// </summary>
        private CalculoBiz calculoBiz;
        public CalculoBiz CalculoBiz
        {
            get
            {
                if (calculoBiz == null)
                    calculoBiz = new CalculoBiz(RadarInstance.EmpresaAtual);
                return calculoBiz;
            }
        }
        private MunicipioBiz municipioBiz;
        public MunicipioBiz MunicipioBiz
        {
            get
            {
                if (municipioBiz == null)
                    municipioBiz = new MunicipioBiz(RadarInstance.EmpresaAtual);
                return municipioBiz;
            }
        }
        private ProgramacaoBiz programacaoBiz;
        public ProgramacaoBiz ProgramacaoBiz
        {
            get
            {
                if (programacaoBiz == null)
                    programacaoBiz = new ProgramacaoBiz(RadarInstance.EmpresaAtual);
                return programacaoBiz;
            }
        }

        /// <summary>
        /// Holds FuncionarioSimplificado entries. Every read and write below goes through
        /// CollectionHelper.GetSynchronizedList instead of using this field directly.
        /// </summary>
        private ArrayList list = new ArrayList();

        /// <summary>
        /// Each subscription made here is undone in Dispose in the same form.
        /// </summary>
        public FuncionarioRegistroEditor()
        {
            RadarInstance.InicializouEmpresa += new EmpresaEventHandler(OnInicializouEmpresa);

            GravaRegistros += OnGravaRegistros;
            RegistrosGravados += OnRegistrosGravados;
            ExcluiRegistros += OnExcluiRegistros;
            RegistrosExcluidos += OnRegistrosExcluidos;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Removing with a new delegate instance works because delegate removal matches on
                // target and method, not on instance.
                RadarInstance.InicializouEmpresa -= new EmpresaEventHandler(OnInicializouEmpresa);

                GravaRegistros -= OnGravaRegistros;
                RegistrosGravados -= OnRegistrosGravados;
                ExcluiRegistros -= OnExcluiRegistros;
                RegistrosExcluidos -= OnRegistrosExcluidos;

                calculoBiz?.Dispose();
                funcionarioBiz?.Dispose();
                municipioBiz?.Dispose();
                programacaoBiz?.Dispose();
                list = null;
            }
            base.Dispose(disposing);
        }

        public bool GravacaoAtualEhInclusao { get { return base.GravacaoAtualEhInclusao; } }

        /// <summary>
        /// Checks only the first selected record, and only when it is an existing Funcionario (Id
        /// &gt; 0). The stored copy is read again through Biz.Le and compared with the record as it
        /// was loaded. A new record returns false.
        /// </summary>
        protected override bool DeveAtualizarDados()
        {
            Funcionario baseEditado = Selecionados[0].Inicial as Funcionario;
            return (baseEditado != null && baseEditado.Id > 0) &&
                   DeveAtualizarDados(Biz.Le(baseEditado.Id), baseEditado);
        }

        /// <summary>
        /// Returns true when exactly one side is null or when admission date, admission indicator,
        /// dismissal date or dismissal reason differ; other fields are ignored. For example, if the
        /// stored copy has a DataDemissao and the loaded copy has none, the result is true.
        /// </summary>
        private bool DeveAtualizarDados(Funcionario obj1, Funcionario obj2)
        {
            if ((obj1 == null) && (obj2 == null))
            {
                return false;
            }
            if ((obj1 == null) || (obj2 == null))
            {
                return true;
            }
            if (obj1.DataAdmissao != obj2.DataAdmissao)
            {
                return true;
            }
            if (obj1.IndicativoAdmissao != obj2.IndicativoAdmissao)
            {
                return true;
            }
            if (obj1.DataDemissao != obj2.DataDemissao)
            {
                return true;
            }
            if (obj1.DescricaoMotivoDemissao != obj2.DescricaoMotivoDemissao)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Only Biz objects that already exist are moved to the new company. The list is emptied so
        /// that no entries from the previous company remain.
        /// </summary>
        private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            if (funcionarioBiz != null)
                funcionarioBiz.Empresa = e.Empresa;

            if (calculoBiz != null)
                calculoBiz.Empresa = e.Empresa;

            if (municipioBiz != null)
                municipioBiz.Empresa = e.Empresa;

            if (programacaoBiz != null)
                programacaoBiz.Empresa = e.Empresa;

            CollectionHelper.GetSynchronizedList(list).Clear();
        }

        /// <summary>
        /// Replaces the list with the non-deleted employees of the given departments, dismissed
        /// ones included. deptos must not be null because its Length is read.
        /// </summary>
        public void OnDepartamentoSelecionado(Departamento[] deptos)
        {
            ArrayList l = CollectionHelper.GetSynchronizedList(list);
            l.Clear();
            FuncionarioFiltro filtro = new FuncionarioFiltro();
            filtro.TipoExcluido = TipoExcluido.Nao;
            for (int i = 0; i < deptos.Length; i++)
                filtro.AdicionaDepartamento(deptos[i].Id);
            filtro.IncluirDemitidos = true;
            l.AddRange(Biz.BuscaSimplificado(filtro));
        }

        /// <summary>
        /// Uses the caller's filtered list when it has items. A null or empty list falls back to
        /// all non-deleted employees, and IncluirDemitidos is not set in that case.
        /// </summary>
        public void OnRootSelecionado(IList<FuncionarioSimplificado> listaFiltrada)
        {
            ArrayList l = CollectionHelper.GetSynchronizedList(list);
            l.Clear();
            if (listaFiltrada != null && listaFiltrada.Any())
            {
                l.AddRange(listaFiltrada.ToArray());
            }
            else
            {
                FuncionarioFiltro filtro = new FuncionarioFiltro();
                filtro.TipoExcluido = TipoExcluido.Nao;
                l.AddRange(Biz.BuscaSimplificado(filtro));
            }
        }

        /// <summary>
        /// Replaces the list contents with a copy of the items of lista, which must not be null.
        /// </summary>
        public void SetDataSource(ArrayList lista)
        {
            ArrayList l = CollectionHelper.GetSynchronizedList(list);
            l.Clear();
            l.AddRange(lista.ToArray());
        }

        /// <summary>
        /// Returns the synchronized view of the list, so consumers see the additions, replacements
        /// and removals made by the handlers.
        /// </summary>
        public override object DataSource
        {
            get
            {
                return CollectionHelper.GetSynchronizedList(list);
            }
        }

        /// <summary>
        /// True when salary, admission date, dismissal date or salary type changed. A change to
        /// only the name, for example, returns false and no movement is written.
        /// </summary>
        private bool DeveGravarMovimentacao(Funcionario inicial, Funcionario editado)
        {
            return inicial.SalarioAdmissional != editado.SalarioAdmissional ||
                inicial.DataAdmissao != editado.DataAdmissao ||
                inicial.DataDemissao != editado.DataDemissao ||
                !(inicial.TipoSalario == editado.TipoSalario);
        }

        /// <summary>
        /// Expected as RegistroEventArgs.Tag on save; OnGravaRegistros casts Tag to this type and
        /// reads Foto.
        /// </summary>
        public class TagGravacao
        {
            public VinculoIEx Vinculo;
            public Image Foto;
        }

        /// <summary>
        /// The edited and initial arrays are paired by index. Grava takes the employee by ref, so
        /// each later step uses the instance it leaves there.
        /// </summary>
        private void OnGravaRegistros(object sender, RegistroEventArgs e)
        {
            RegistroCollection regs = new RegistroCollection();
            object[] lEditados = e.Registros.GetEditados();
            object[] listaIniciais = e.Registros.GetIniciais();
            for (int i = 0; i < lEditados.Length; i++)
            {
                Funcionario funcionarioEditado = (Funcionario)lEditados[i];
                Funcionario funcionarioInicial = (Funcionario)listaIniciais[i];
                funcionarioEditado.ChaveEnvio = RadarDataForm.ChaveEnvioAutomatico(MainForm.TipoEnvioAutomatico);
                Biz.Grava(ref funcionarioEditado);
                FuncionarioMovimento movInicial = null;
                // The movement is compared against the version loaded before editing. When
                // LeMovimento returns null, no movement is written.
                if (DeveGravarMovimentacao(funcionarioInicial, funcionarioEditado))
                {
                    movInicial = Biz.LeMovimento(funcionarioEditado);
                    if (movInicial != null)
                    {
                        movInicial.ChaveEnvio = RadarDataForm.ChaveEnvioAutomatico(MainForm.TipoEnvioAutomatico);
                        movInicial.SetSalarioAdmissional(funcionarioEditado.SalarioAdmissional);
                        Biz.GravaMovimento(ref movInicial, funcionarioEditado);
                    }

                }
                // The same Tag.Foto is written for every employee saved in one batch.
                TagGravacao Tag = (TagGravacao)e.Tag;
                Biz.GravaFoto(funcionarioEditado.Id, Tag.Foto);
                // Starts automatic sending when either the employee or its movement has it. A null
                // movement counts as false through ?. and == true.
                if (funcionarioEditado.TemEnvioAutomatico || movInicial?.TemEnvioAutomatico == true)
                {
                    RadarDataForm.IniciaEnvioAutomatico(MainForm.TipoEnvioAutomatico);
                }
                // Pairs the original initial version with the saved instance. Replacing
                // e.Registros afterwards leaves the event carrying only the saved versions.
                regs.Add(new Registro(listaIniciais[i], funcionarioEditado));
            }
            e.Registros.Clear();
            e.Registros.AddRange(regs);
        }

        /// <summary>
        /// Asks for confirmation once per employee, with No as the default. Declined employees are
        /// left out of the rebuilt e.Registros.
        /// </summary>
        private void OnExcluiRegistros(object sender, RegistroEventArgs e)
        {
            RegistroCollection regs = new RegistroCollection();
            object[] listaIniciais = e.Registros.GetIniciais();
            object[] lEditados = e.Registros.GetEditados();
            for (int i = 0; i < lEditados.Length; i++)
            {
                Funcionario funcionarioInicial = (Funcionario)listaIniciais[i];
                Funcionario funcionarioEditado = (Funcionario)lEditados[i];
                if (
                    MessageBox.Show(string.Format("Tem certeza que deseja excluir o {0}\n'{1}'?",
                    Funcionario.DescricaoTela, funcionarioEditado.Nome), Funcionario.DescricaoTelaPluralUpper,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    Biz.Exclui(ref funcionarioEditado);
                    // If Exclui leaves the employee flagged Excluido, it stays as Editado and its
                    // list entry is replaced later. Otherwise Editado is null and the entry is
                    // removed.
                    if (funcionarioEditado.Excluido)
                    {
                        regs.Add(new Registro(funcionarioInicial, funcionarioEditado));
                    }
                    else
                    {
                        regs.Add(new Registro(funcionarioInicial, null));
                    }
                }
            }
            e.Registros.Clear();
            e.Registros.AddRange(regs);
        }

        /// <summary>
        /// The exclusion counter goes up once per batch, not once per employee. Entries are found
        /// with IndexOf on a new FuncionarioSimplificado, which relies on that type's Equals. If no
        /// entry matches, nothing is changed or logged.
        /// </summary>
        private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
        {
            if (e.Registros.Count > 0)
            {
                RadarDataFormRegistroEditor.IncrementaQtdExclusoes();
                ArrayList l = CollectionHelper.GetSynchronizedList(list);
                foreach (Registro r in e.Registros)
                {
                    Funcionario f = (Funcionario)r.Inicial;
                    FuncionarioSimplificado fs = new FuncionarioSimplificado(f);
                    int index = l.IndexOf(fs);
                    if (index != -1)
                    {
                        if (r.Editado == null)
                            l.RemoveAt(index);
                        else
                            l[index] = new FuncionarioSimplificado((Funcionario)r.Editado);

                        // The log entry is keyed by the hash code of the initial employee.
                        LogExclusao(f.GetHashCode(), TipoProcessoLog.Funcionario,
                        LogDFBiz.CriaMensagem(f,
                            string.Format("({0}) ", f.Id), Modulo.Funcionario));
                    }
                }
            }
        }

        /// <summary>
        /// Unlike exclusion, each record is counted here. An initial Id of 0 marks an inclusion.
        /// </summary>
        private void OnRegistrosGravados(object sender, RegistroEventArgs e)
        {
            ArrayList l = CollectionHelper.GetSynchronizedList(list);
            foreach (Registro r in e.Registros)
            {
                Funcionario f = (Funcionario)r.Inicial;
                Funcionario fEd = (Funcionario)r.Editado;
                if (f.Id == 0)
                {
                    RadarDataFormRegistroEditor.IncrementaQtdInclusoes();
                    l.Add(new FuncionarioSimplificado((Funcionario)r.Editado));
                    GeraLogInclusao(f, fEd);
                }
                else
                {
                    // Counted as an alteration even when no list entry is found, but logged only
                    // when one is.
                    RadarDataFormRegistroEditor.IncrementaQtdAlteracoes();
                    int index = l.IndexOf(new FuncionarioSimplificado(f));
                    if (index != -1)
                    {
                        l[index] = new FuncionarioSimplificado(fEd);
                        GeraLogAlteracao(f, fEd);
                    }
                }
            }
        }

        private void AlteracaoDePara(Funcionario funcionarioInicial, string textoDe, Funcionario funcionarioEditado,
            string textoPara)
        {
            AlteracaoDe(funcionarioInicial.GetHashCode(), TipoProcessoLog.Funcionario, textoDe);
            AlteracaoPara(funcionarioEditado.GetHashCode(), TipoProcessoLog.Funcionario, textoPara);
        }

        private void GeraLogInclusao(Funcionario inicial, Funcionario editado)
        {
            LogInclusao(inicial, editado, DateTime.MinValue);
        }

        /// <summary>
        /// DateTime.MinValue means no date prefix. For example, Id 42 with a date gives "(42) "
        /// followed by the short date and " - ".
        /// </summary>
        private void LogInclusao(Funcionario inicial, Funcionario editado, DateTime data)
        {
            string texto = string.Format("({0}) ", editado.Id);
            if (data != DateTime.MinValue)
            {
                texto += string.Format("{0} - ", data.ToShortDateString());
            }
            LogInclusao(editado.GetHashCode(), TipoProcessoLog.Funcionario,
                LogDFBiz.CriaMensagem(editado, texto, Modulo.Funcionario));
        }

        /// <summary>
        /// When either side has history, each history date is logged on its own. Dates found only
        /// in the old version are logged as exclusions, dates found in both as alterations, and
        /// dates found only in the new version as inclusions. Without history, one alteration
        /// covers the whole employee.
        /// </summary>
        private void GeraLogAlteracao(Funcionario funcionarioDe, Funcionario funcionarioPara)
        {
            if (funcionarioDe.TemHistoricos() || funcionarioPara.TemHistoricos())
            {
                foreach (KeyValuePair<DateTime, HistoricoFuncionario> parDe in funcionarioDe.Historicos)
                {
                    if (!funcionarioPara.TemHistorico(parDe.Key))
                    {
                        LogExclusao(parDe.GetHashCode(), TipoProcessoLog.Funcionario,
                            TextoExclusao(parDe.Value, parDe.Key));
                    }
                }
                foreach (KeyValuePair<DateTime, HistoricoFuncionario> parPara in funcionarioPara.Historicos)
                {
                    if (funcionarioDe.TemHistorico(parPara.Key))
                    {
                        LogAlteracao(GetHistorico(funcionarioDe, parPara.Key), GetHistorico(funcionarioPara, parPara.Key),
                            parPara.Key);
                    }
                    else
                    {
                        // For a new entry, the old side is looked up at the new entry's Inicio
                        // rather than at its key.
                        LogInclusao(GetHistorico(funcionarioDe, parPara.Value.Inicio),
                            GetHistorico(funcionarioPara, parPara.Key), parPara.Key);
                    }
                }
            }
            else
            {
                LogAlteracao(funcionarioDe, funcionarioPara, DateTime.MinValue);
            }
        }

        /// <summary>
        /// For the entry that starts at InicioHistorico, the employee's SalarioAdmissional is set
        /// on the returned entry so that the log also compares it. GetHistorico must not return
        /// null.
        /// </summary>
        private HistoricoFuncionario GetHistorico(Funcionario funcionario, DateTime data)
        {
            HistoricoFuncionario historico = funcionario.GetHistorico(data);
            if (historico.Inicio == funcionario.InicioHistorico)
            {
                historico.SalarioAdmissional = funcionario.SalarioAdmissional;
            }
            return historico;
        }

        /// <summary>
        /// A null history gives an empty string. data only decides whether a date prefix is added;
        /// the date shown is historico.Inicio.
        /// </summary>
        private string TextoExclusao(HistoricoFuncionario historico, DateTime data)
        {
            if (historico != null)
            {
                string texto = string.Format("({0}) ", historico.Id);
                if (data != DateTime.MinValue)
                {
                    texto += string.Format("{0} - ", historico.Inicio.ToShortDateString());
                }
                return $"{texto} {historico.Codigo} - {historico.Nome} - Exclusão Histórico";
            }
            else
            {
                return string.Empty;
            }

        }

        /// <summary>
        /// Writes the before/after pair only when CriaMensagemDePara reports a change. The prefix
        /// uses the initial Id.
        /// </summary>
        private void LogAlteracao(Funcionario inicial, Funcionario editado, DateTime data)
        {
            string texto = string.Format("({0}) ", inicial.Id);
            if (data != DateTime.MinValue)
            {
                texto += string.Format("{0} - ", data.ToShortDateString());
            }

            MessageDePara mens = LogDFBiz.CriaMensagemDePara(inicial, editado, texto,
                Modulo.Funcionario);
            if (mens.RegistroFoiAlterado())
            {
                AlteracaoDePara(inicial, mens.De, editado, mens.Para);
            }
        }

    }

}
