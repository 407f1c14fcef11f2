/*
 * Recomputes stored payroll data for a company over a range of competences: per-employee sheet
 * information and totals, cost-centre splits of provisions and sheets, and accumulator totalizers,
 * and it also runs a RAIS value check. Each public routine loads calculations or sheets through
 * the inherited data services and walks them competence by competence and employee by employee.
 * Results go back through those data services or into per-competence XML cache files. Event, rule
 * and employee lookups made during the sheet-information pass are cached in hashtables kept on the
 * instance across calls. Progress text goes to the supplied WaitForm, and each public method
 * either returns true or lets the exception propagate.
 */
using System;
using System.Collections;
using WK;
using WK.EventHelper;
using WK.Objetos;
using WK.Radar;
using WK.Radar.Data;
using WK.Radar.Folha;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Biz.Ocorrencias;
using WK.Radar.Folha.Data;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Serialization;
using WK.WKData;
using WK.Xml;
using WK.Enumeracoes;

namespace FPRecalculaAcumuladores
{
    [SupportRemoting]
    public class RecalculaDataService : WK.Radar.Folha.Data.FolhaFuncionarioDataService
    {
        /// <summary>
        /// Caches created on first use and kept for the life of this instance, so lookups from one
        /// recalculation are reused by later calls; the public setters let a caller share or reset
        /// them.
        /// </summary>
        private Hashtable hashEventos = null;
        private Hashtable hashRegras = null;
        private Hashtable hashFuncionarios = null;
        /// <summary>
        /// Data services created on first use by the private properties below and reused for every
        /// read.
        /// </summary>
        private WK.Radar.Folha.Data.EventoDataService dataServiceEvento = null;
        private WK.Radar.Data.FuncionarioDataService dataServiceFuncionario = null;

        public RecalculaDataService()
        {
  
        }

        /// <summary>
        /// Hash utilizado para informações de Evento. A chave do Hash 
        /// é o par IdTabelaEventos/IdEvento
        /// </summary>
        public Hashtable HashEventos
        {
            get
            {
                if (this.hashEventos == null)
                    this.hashEventos = new Hashtable();

                return this.hashEventos;
            }
            set
            {
                this.hashEventos = value;
            }
        }

        /// <summary>
        /// Hash utilizado para informações de Regra. A chave do Hash 
        /// é a regra.
        /// </summary>
        public Hashtable HashRegras
        {
            get
            {
                if (this.hashRegras == null)
                    this.hashRegras = new Hashtable();

                return this.hashRegras;
            }
            set
            {
                this.hashRegras = value;
            }
        }

        /// <summary>
        /// Hash utilizado para informações de Funcionário. A chave do Hash 
        /// é o Id do Funcionario.
        /// </summary>
        public Hashtable HashFuncionarios
        {
            get
            {
                if (this.hashFuncionarios == null)
                    this.hashFuncionarios = new Hashtable();

                return this.hashFuncionarios;
            }
            set
            {
                this.hashFuncionarios = value;
            }
        }

        /// <summary>
        /// DataService de Evento
        /// </summary>
        private WK.Radar.Folha.Data.EventoDataService DataServiceEvento
        {
            get
            {
                if (this.dataServiceEvento == null)
                    this.dataServiceEvento = new WK.Radar.Folha.Data.EventoDataService();

                return this.dataServiceEvento;
            }
        }

        /// <summary>
        /// DataService de Funcionário
        /// </summary>
        private WK.Radar.Data.FuncionarioDataService DataServiceFuncionario
        {
            get
            {
                if (this.dataServiceFuncionario == null)
                    this.dataServiceFuncionario = new WK.Radar.Data.FuncionarioDataService();

                return this.dataServiceFuncionario;
            }
        }

        /// <summary>
        /// Rebuilds the per-employee sheet information for every calculation of the given sheet
        /// type in the competence range, skipping calculations generated as BancoDados. Each
        /// calculated event is rerun through its rule by ProcessaEvento. The results are grouped by
        /// information type, a totals entry is added, and everything is saved once per competence
        /// collection.
        /// </summary>
        public bool RecalculaFolhaInfo(AbreEmpresaResult empresa, Competencia competenciaInicial,
                                       Competencia competenciaFinal, TipoFolha tipoFolha, WaitForm waitForm)
        {
            // Calculos
            CalculoFiltro filtro = new CalculoFiltro();
            filtro.CompetenciaInicial = competenciaInicial;
            filtro.CompetenciaFinal = competenciaFinal;
            filtro.TipoFolha = tipoFolha;
            Calculo[] calculos = DataServiceCalculo.Busca(empresa, filtro);

            try
            {
                foreach (Calculo calculo in calculos)
                {
                    // The wait form text is set before the skip check, so calculations that are
                    // skipped are still shown.
                    waitForm.Description = String.Format("Efetuando processamento de Informações Folha: {0}..", calculo.Competencia);

                    if (calculo.TipoFolhaGerada == TipoFolhaGerada.BancoDados)
                        continue;

                    // Folhas
                    FolhaFuncionarioFiltro folhaFuncionarioFiltro = new FolhaFuncionarioFiltro();
                    folhaFuncionarioFiltro.AdicionaCalculo(calculo.Id);
                    // Filtering by this one calculation id returns the sheet collections per
                    // competence, and each collection is handled and saved on its own below.
                    FolhaFuncionarioCollection[] folhas = base.Busca(empresa, folhaFuncionarioFiltro);

                    // Parametros para composicao de valores
                    ParametrosComposicaoValores parametrosComposicaoValores = new ParametrosComposicaoValores(empresa);

                    Funcionario funcionario = null;

                    // Para cada competencia
                    foreach (FolhaFuncionarioCollection folhaCompetencia in folhas)
                    {
                        if (folhaCompetencia.Count == 0)
                            continue;

                        // One parameters object serves every competence of this calculation, so
                        // its Calculo and sheet collection are replaced here before any employee
                        // context is built for the competence.
                        parametrosComposicaoValores.Calculo =
                                WK.Radar.Folha.Data.FolhaFuncionarioDataServiceBase.DataServiceCalculo.Le(empresa,
                                                                folhaCompetencia.IdCalculo);
                        parametrosComposicaoValores.FolhaFuncionarioCollection = folhaCompetencia;

                        // Gathers the information entries of all employees of this competence for
                        // a single Grava call after the employee loop; that call is made even when
                        // the collection is empty.
                        FolhaFuncionarioInfoCollection folhaInfoCollection = new FolhaFuncionarioInfoCollection();

                        // Para cada funcionario
                        for (int i = 0; i < folhaCompetencia.Count; i++)
                        {
                            FolhaFuncionario folha = folhaCompetencia[i];

                            if (!folha.TemEventosCalculados)
                                continue;

                            // Employees are looked up in the instance cache by id and read only on
                            // a miss, so an employee found in several competences or calculations
                            // is read once per instance.
                            funcionario = HashFuncionarios[folha.IdFuncionario] as Funcionario;

                            // Funcionario
                            if (funcionario == null)
                            {
                                funcionario = DataServiceFuncionario.Le(empresa, folha.IdFuncionario);
                                HashFuncionarios.Add(funcionario.Id, funcionario);
                            }

                            // A fresh context for each employee; calculation occurrences raised
                            // while its events are processed are recorded on this context.
                            ContextoCalculoFuncionarioSimplificado ctx = new ContextoCalculoFuncionarioSimplificado(funcionario, parametrosComposicaoValores);
                            ResultadoProcessamentoRegra resultado = null;

                            // Merges this employee's information by type: the first entry of a
                            // type is kept and later entries of that type add their values into
                            // it. For example, if two events each return an entry of the same
                            // type, the second entry's values are added to the first and only one
                            // entry is saved.
                            Hashtable hash = new Hashtable();
                            // Receives only the events whose definition and rule were found and
                            // processed without error, so the totals below cover just those
                            // events.
                            EventoCalculadoCollection eventosCalculadosCollection = new EventoCalculadoCollection();
                            foreach (EventoCalculado eventoCalc in folha.GetEventosCalculados())
                            {
                                resultado = ProcessaEvento(eventoCalc, ctx, eventosCalculadosCollection);

                                //pode dar null
                                if (resultado == null)
                                    continue;

                                //acumula os valores das informações do mesmo tipo
                                foreach (FolhaFuncionarioInfo folhaInfo in resultado.InformacoesFolha)
                                {
                                    FolhaFuncionarioInfo tmp =
                                            hash[folhaInfo.TipoInformacao] as FolhaFuncionarioInfo;
                                    // The sheet type is stamped on every returned entry before
                                    // merging, including entries whose values then go into an
                                    // earlier entry.
                                    folhaInfo.TipoFolha = folhaCompetencia.TipoFolha;
                                    
                                    if (tmp == null)
                                        hash.Add(folhaInfo.TipoInformacao, folhaInfo);
                                    else
                                        tmp.AdicionaValorInformacao(folhaInfo.GetValores());
                                }
                            }

                            //totais
                            FolhaFuncionarioInfo totaisInfo = new FolhaFuncionarioInfo();
                            // The totals entry holds the four totals of the processed events under
                            // TotaisFolha; Hashtable.Add throws if a rule result already produced
                            // an entry of that type for this employee.
                            totaisInfo.IdCalculo = folhaCompetencia.IdCalculo;
                            totaisInfo.Competencia = folhaCompetencia.Competencia;
                            totaisInfo.IdFuncionario = funcionario.Id;
                            totaisInfo.TipoInformacao = TipoInformacaoFolha.TotaisFolha;
                            totaisInfo.TipoFolha = folhaCompetencia.TipoFolha;
                            totaisInfo.AdicionaValorInformacao(
                                new ValorFolhaFuncionario(TipoValorInformacaoFolha.TotalProventos, eventosCalculadosCollection.TotalProventos));
                            totaisInfo.AdicionaValorInformacao(
                                new ValorFolhaFuncionario(TipoValorInformacaoFolha.TotalDescontos, eventosCalculadosCollection.TotalDescontos));
                            totaisInfo.AdicionaValorInformacao(
                                new ValorFolhaFuncionario(TipoValorInformacaoFolha.TotalVantagens, eventosCalculadosCollection.TotalVantagens));
                            totaisInfo.AdicionaValorInformacao(
                                new ValorFolhaFuncionario(TipoValorInformacaoFolha.TotalOutros, eventosCalculadosCollection.TotalOutros));
                            hash.Add(totaisInfo.TipoInformacao, totaisInfo);

                            // Hashtable enumeration order is not defined, so the entries reach the
                            // collection in no fixed order.
                            foreach (FolhaFuncionarioInfo folhaInfo in hash.Values)
                            {
                                folhaInfoCollection.Add(folhaInfo);
                            }
                        }

                        // Grava informações folha
                        WK.Radar.Folha.Data.FolhaFuncionarioDataServiceBase.DataServiceInfoFolha.Grava(empresa,
                                                folhaInfoCollection, null, false);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }

            return true;
        }

        /// <summary>
        /// Runs the rule of one calculated event. On a cache miss, the event definition and its
        /// rule are read through the context's biz objects and stored in the instance caches.
        /// Returns null when either one is not found or the rule raises a calculation occurrence;
        /// any other exception is wrapped with the event code and the employee for the caller.
        /// </summary>
        private ResultadoProcessamentoRegra ProcessaEvento(WK.Radar.Folha.Objetos.EventoCalculado eventoCalculado, ContextoCalculoFuncionarioSimplificado contexto, EventoCalculadoCollection eventoCalculadoCollection)
        {
            Regra regra = null;
            Evento evento = null;
            try
            {
                // Events are cached under the (IdTabelaEventos, IdEvento) pair.
                evento = HashEventos[(ulong)eventoCalculado.IdTabelaEventos << 32 | eventoCalculado.IdEvento] as Evento;
                if (evento == null)
                {
                    evento = contexto.EventoBiz.Le(eventoCalculado.IdTabelaEventos, eventoCalculado.IdEvento) as Evento;
                    if (evento == null)
                        return null;
                    HashEventos.Add((ulong)eventoCalculado.IdTabelaEventos << 32 | eventoCalculado.IdEvento, evento);
                }
                // Rules are cached under the event's Regra value, so events that share a rule
                // reuse one instance.
                regra = HashRegras[evento.Regra] as Regra;
                if (regra == null)
                {
                    regra = contexto.RegraBiz.Le(evento.Regra);
                    if (regra == null)
                        return null;
                    HashRegras.Add(evento.Regra, regra);
                }
                ResultadoProcessamentoRegra resultado = regra.ProcessaEvento(contexto, eventoCalculado);

                // The event joins the totals collection only after its rule has run without
                // throwing.
                eventoCalculadoCollection.Add(eventoCalculado, evento);
                return resultado;
            }
            catch (OcorrenciaCalculoException ex)
            {
                // The occurrence is recorded on the context and the method falls through to return
                // null, so the caller skips this event and goes on with the rest.
                contexto.Ocorrencias.Add(ex);
            }
            catch (Exception ex)
            {
                throw new WK.WKBizException(
                    "Não foi possível calcular a regra do evento '" + (evento == null ? "" : evento.Codigo.ToString()) +
                    "'" + Environment.NewLine +
                    "Funcionário = " + contexto.Funcionario.Codigo + " " + contexto.Funcionario.Nome, ex);
            }
            return null;
        }
        

        /// <summary>
        /// Recomputes cost-centre splits for every calculation in the competence range, across all
        /// sheet types and including termination calculations. For each calculation, provisions and
        /// sheets are processed only when their information type is requested, and each kind is
        /// written in one batch.
        /// </summary>
        public bool RecalculaCentroCusto(AbreEmpresaResult empresa, Competencia competenciaInicial,
                                        Competencia competenciaFinal, TipoInformacao[] tiposInformacao, WaitForm waitForm)
        {
            FolhaFuncionarioBiz folhaFuncionarioBiz = new FolhaFuncionarioBiz(empresa);
            ProvisaoBiz provisaoBiz = new ProvisaoBiz(empresa);

            try
            {
                CalculoFiltro filtro = new CalculoFiltro();
                filtro.CompetenciaInicial = competenciaInicial;
                filtro.CompetenciaFinal = competenciaFinal;
                filtro.TipoFolha = TipoFolha.Todas;
                filtro.IncluirRescisao = true;

                Calculo[] calculos = DataServiceCalculo.Busca(empresa, filtro);

                FuncionarioFiltro funFiltro = new FuncionarioFiltro();
                funFiltro.IncluirFiliaisInativas = true;
                funFiltro.IncluirDemitidos = true;

                // The employee table includes dismissed employees and those of inactive branches
                // so that older calculations still find their employees; records whose employee is
                // missing are skipped.
                WKHashTable<Funcionario> hashFuncionario =
                    new WKHashTable<Funcionario>(this.DataServiceFuncionario.Busca(empresa, funFiltro), "Id");
                Funcionario funcionario = null;
                FolhaFuncionarioCollection folhaCentroCusto = null;

                for (int i = 0; i < calculos.Length; i++)
                {
                    Calculo calc = calculos[i];

                    waitForm.Description = String.Format("Efetuando rateio por centro de custo: {0}..", calc.Competencia);

                    // One list per calculation collects provisions and then, emptied, sheets.
                    ArrayList listFolhaTodos = new ArrayList();

                    #region Calculos de centro de custo para Provisoes

                    // Provisions are split employee by employee, and all resulting entries of the
                    // calculation are saved together through GravaCentroCusto; nothing is written
                    // when no entry results.
                    if (Array.IndexOf(tiposInformacao, TipoInformacao.Provisao) != -1)
                    {
                        ProvisaoCollection provisoesCentroCusto = null;
                        WK.Radar.Folha.Objetos.ProvisaoFuncionario[] provisoes = DataServiceProvisao.Busca(empresa, calc);

                        for (int j = 0; j < provisoes.Length; j++)
                        {
                            WK.Radar.Folha.Objetos.ProvisaoFuncionario provisao = provisoes[j];

                            funcionario = hashFuncionario[provisao.IdFuncionario];

                            if (funcionario == null)
                                continue;

                            // Faz o calculo
                            provisoesCentroCusto = provisaoBiz.FazRateioCentroCusto(calc, funcionario, provisao);

                            if (provisoesCentroCusto != null)
                                listFolhaTodos.AddRange(provisoesCentroCusto.GetProvisoes());
                        }

                        if (listFolhaTodos.Count > 0)
                        {
                            // ToArray with an element type requires every list entry to be a
                            // ProvisaoFuncionario, which holds because only provision entries are
                            // added in this region.
                            provisoesCentroCusto = new ProvisaoCollection((ProvisaoFuncionario[])listFolhaTodos.ToArray(typeof(ProvisaoFuncionario)));
                            WK.Radar.Folha.Data.FolhaFuncionarioDataServiceBase.DataServiceProvisao.GravaCentroCusto(empresa,
                                                    ref provisoesCentroCusto, null);
                        }
                    }

                    #endregion Calculos de centro de custo para Provisoes

                    #region Calculos de centro de custo para Folha


                    if (Array.IndexOf(tiposInformacao, TipoInformacao.Folha) != -1)
                    {
                        FolhaFuncionarioCollection folhas = this.Le(empresa, calc);

                        if (folhas != null)
                        {
                            // Clear drops the provisions gathered above before the list is reused
                            // for sheets.
                            listFolhaTodos.Clear();
                            for (int j = 0; j < folhas.Count; j++)
                            {
                                FolhaFuncionario folha = folhas[j];

                                if (!folha.TemEventosCalculados)
                                    continue;

                                funcionario = hashFuncionario[folha.IdFuncionario];

                                if (funcionario == null)
                                    continue;

                                folhaCentroCusto = folhaFuncionarioBiz.FazRateioCentroCusto(calc, funcionario, folha);

                                if (folhaCentroCusto != null)
                                    listFolhaTodos.AddRange(folhaCentroCusto.GetFolhas());
                            }

                            if (listFolhaTodos.Count > 0)
                            {
                                FolhaFuncionarioUserData userData = new FolhaFuncionarioUserData(empresa, calc);

                                folhaCentroCusto = new FolhaFuncionarioCollection
                                            ((FolhaFuncionario[])listFolhaTodos.ToArray(typeof(FolhaFuncionario)));

                                // Writes the apportioned sheets to the centre-cost cache file of the
                                // competence under the sheet's type and calculation id.
                                this.CacheFOPACentroCusto[LocalArquivoCentroCusto(empresa, folhaCentroCusto.Competencia)].Update(new WK.Xml.XmlKeyAttributeValues(folhas.TipoFolha, folhas.IdCalculo), folhaCentroCusto, userData);
                            }
                        }
                    }

                    #endregion Calculos de centro de custo para Folha
                }
            }
            catch (Exception)
            {
                throw;
            }

            return true;
        }

        /// <summary>
        /// Runs the RAIS value consistency check through a RaisBiz built for the current company,
        /// passing the supplied companies, the output path and the wait form's remote event
        /// handler, then tries to open the difference report.
        /// </summary>
        public bool ConsisteValoresRais(WK.Radar.Folha.Objetos.Rais obj, AbreEmpresaResult[] empresas, string caminho, WaitForm waitForm)
        {
            RaisBiz raisBiz = new RaisBiz(RadarInstance.EmpresaAtual);
            try
            {
                raisBiz.ConsisteValoresRais(obj, empresas, null, waitForm.GetRemoteEventHandler(), caminho);
                // Opens raisdif.txt from the parent folder of caminho, so the difference report is
                // expected to be written there; where no program opens it (Mono), it stays written.
                try
                {
                    System.Diagnostics.Process.Start(System.IO.Path.Combine(System.IO.Directory.GetParent(caminho).FullName, "raisdif.txt"));
                }
                catch (System.ComponentModel.Win32Exception)
                {
                }
            }
            catch
            {
                throw;
            }
            return true;
        }

        /// <summary>
        /// Builds the path of a competence's XML sheet cache file from the data directory, "fopa",
        /// the two-digit month and the last two digits of the year, so month 3 of 2024 gives
        /// fopa0324.xml. No separator is inserted between the directory string and the file name.
        /// </summary>
        internal string LocalArquivo(WK.Radar.AbreEmpresaResult empresa, WK.Radar.Folha.Objetos.Competencia competencia)
        {
            string mes = competencia.Mes.ToString("D2");
            string ano = competencia.Ano.ToString();
            if (ano.Length > 2)
                ano = ano.Remove(0, 2);

            return String.Format("{0}fopa{1}{2}.xml", WK.Radar.RadarInstalacao.GetDiretorioDados(WK.Radar.Modulo.ControleFolhaPagamento, empresa.Empresa), mes, ano);
        }

        /// <summary>
        /// Uses the same naming as LocalArquivo with the "focc" prefix for the cost-centre cache
        /// file, so month 11 of 2023 gives focc1123.xml.
        /// </summary>
        internal string LocalArquivoCentroCusto(WK.Radar.AbreEmpresaResult empresa, WK.Radar.Folha.Objetos.Competencia competencia)
        {
            string mes = competencia.Mes.ToString("D2");
            string ano = competencia.Ano.ToString();
            if (ano.Length > 2)
                ano = ano.Remove(0, 2);

            return String.Format("{0}focc{1}{2}.xml", WK.Radar.RadarInstalacao.GetDiretorioDados(WK.Radar.Modulo.ControleFolhaPagamento, empresa.Empresa), mes, ano);
        }
        
        
        /// <summary>
        /// Regenerates the requested accumulator totalizers on every sheet with calculated events
        /// in the competence range. Each competence collection is then saved according to how its
        /// calculation was generated.
        /// </summary>
        public bool RecalculaAcumuladores(
            AbreEmpresaResult empresa, 
            Competencia competenciaInicial,
            Competencia competenciaFinal, 
			TipoAcumulador[] tiposAcumulador, 
            WaitForm waitForm)
        {
			FolhaFuncionarioFiltro filtro = new FolhaFuncionarioFiltro();
			filtro.CompetenciaInicial = competenciaInicial;
			filtro.CompetenciaFinal = competenciaFinal;

            FolhaFuncionarioCollection[] folhasCompetencia = this.Busca(empresa, filtro);

			try
			{
				for (int i = 0; i < folhasCompetencia.Length; i++)
				{
                    FolhaFuncionarioCollection folhaCompetencia = folhasCompetencia[i];

					if (folhaCompetencia.Count == 0)
						continue;

					waitForm.Description =
						String.Format("Efetuando cálculo de acumuladores: {0}..", folhaCompetencia.Competencia);

					for (int j = 0; j < folhaCompetencia.Count; j++)
					{
						FolhaFuncionario folha = folhaCompetencia[j];
						if (!folha.TemEventosCalculados)
							continue;

                        // Accumulator types are rebuilt in the order given, and each call rebuilds
                        // the totalizer of its own type only.
                        foreach (TipoAcumulador tipoacumulador in tiposAcumulador)
						{
							GeraValoresAcumuladores(empresa, ref folha, tipoacumulador);
						}
					}

					// The calculation is read again to choose where to save. XML-generated
					// calculations update the competence's fopa cache file under the sheet type
					// and calculation id, and database-generated ones are saved through the
					// composition data service. If the calculation is not found, the recomputed
					// totalizers are not saved.
					Calculo calculo = WK.Radar.Folha.Data.FolhaFuncionarioDataServiceBase.DataServiceCalculo.Le(empresa,
                                                                folhaCompetencia.IdCalculo);
					if (calculo != null)
					{
						if (calculo.TipoFolhaGerada == TipoFolhaGerada.ArquivoXml)
						{
							WK.Radar.Folha.Data.FolhaFuncionarioDataServiceBase.FolhaFuncionarioUserData userData =
								new WK.Radar.Folha.Data.FolhaFuncionarioDataServiceBase.FolhaFuncionarioUserData(empresa,calculo);
							this.CacheFOPA[LocalArquivo(empresa, folhaCompetencia.Competencia)].Update(new WK.Xml.XmlKeyAttributeValues(folhaCompetencia.TipoFolha, folhaCompetencia.IdCalculo), folhaCompetencia, userData);
						}
						else if (calculo.TipoFolhaGerada == TipoFolhaGerada.BancoDados)
						{
							WK.Radar.Folha.Data.FolhaFuncionarioDataServiceBase.DataServiceComposicaoValoresFolha.Grava(
                                    empresa,
                                    calculo, ref folhaCompetencia, null);
						}
					}
				}
			}
			catch (Exception)
			{
				throw;
			}

			return true;
		}

        /// <summary>
        /// Rebuilds one accumulator totalizer on a sheet from its calculated events. The previous
        /// totalizer of that type is copied into existente and dropped. Then each event whose
        /// definition has an accumulator entry of this type adds or subtracts its calculated value.
        /// The new totalizer is always added back, even when its value is zero.
        /// </summary>
        private void GeraValoresAcumuladores(AbreEmpresaResult empresa, ref FolhaFuncionario folha, TipoAcumulador tipoAcumulador)
		{
			// Remove se já existe o mesmo tipo de acumulador
			Totalizador calc1 = new Totalizador(tipoAcumulador);
            calc1.Competencia = folha.Competencia;
			calc1.IdFuncionario = folha.IdFuncionario;

			// Starts as an empty totalizer, so a sheet with no earlier totalizer of this type
			// supplies default base, calculated value and reference below.
			Totalizador existente = new Totalizador();
			foreach (Totalizador total in folha.GetTotalizadores())
			{
				if (total.TipoAcumulador == tipoAcumulador)
				{
					// The copy is taken before RemoveTotalizador so that the old base, calculated
					// value and reference stay available afterwards; only the first totalizer of
					// the type is used.
					existente = new Totalizador(total);
					break;
				}
			}

			folha.RemoveTotalizador(calc1);

			foreach (EventoCalculado evento in folha.GetEventosCalculados())
			{
                // The event definition and the employee are read through the data services for
                // every event, with no cache in this method. Events or employees that are not
                // found, and employees without payroll additional information, add nothing.
                Evento eventoObj = this.DataServiceEvento.Le(empresa, evento.IdTabelaEventos, evento.IdEvento);

				if (eventoObj == null)
					continue;

                Funcionario funcionario = this.DataServiceFuncionario.Le(empresa, folha.IdFuncionario);

                if (funcionario == null) 
                    continue;

                FuncionarioFolhaInformacaoAdicional infoAdicional = funcionario.GetInformacaoAdicional(Modulo.ControleFolhaPagamento) as FuncionarioFolhaInformacaoAdicional;

                if (infoAdicional == null) 
                    continue;
                
                // For employees with category code 11, no event counts toward these seven
                // accumulator types, so their totalizer is added with accumulated and calculated
                // values of zero.
                if (infoAdicional.CodigoCategoria == 11 &&
                    ((tipoAcumulador == TipoAcumulador.FGTS) ||
                                tipoAcumulador == TipoAcumulador.GPSRetidoPrestador ||
                                tipoAcumulador == TipoAcumulador.ImpostoRendaRetidoPrestador ||
                                tipoAcumulador == TipoAcumulador.NotaFiscalNaoContabilizada ||
                                tipoAcumulador == TipoAcumulador.NotaFiscalContabilizada ||
                                tipoAcumulador == TipoAcumulador.ImpostoRendaRetido ||
                                tipoAcumulador == TipoAcumulador.PIS))
                                continue;


                //Regra para verificar se existe o calculo de diferença de cálculo 13 salário
                if (tipoAcumulador == TipoAcumulador.IRRF13Salario &&
                    eventoObj.Regra.Contains("WK.Radar.Folha.Regras.RegraIRRF13SalarioDiferencas, WK.Radar.Folha.Regras"))
                {
                    // Difference events add to ValorCalculado only, and this sum is kept only when
                    // nothing is accumulated, because a nonzero accumulated value replaces it
                    // below.
                    calc1.ValorCalculado = calc1.ValorCalculado + evento.ValorCalculado;
                }
                else if (tipoAcumulador == TipoAcumulador.INSS13Salario &&
                    eventoObj.Regra.Contains("WK.Radar.Folha.Regras.RegraINSS13SalarioDiferencas, WK.Radar.Folha.Regras"))
                {
                    calc1.ValorCalculado = calc1.ValorCalculado + evento.ValorCalculado;
                }

				TipoOperacao op = TipoOperacao.Todos;
				foreach (Acumulador acumulador in eventoObj.GetAcumuladores())
				{
					if (acumulador.Tipo == tipoAcumulador)
						op = acumulador.Operacao;
				}

				if (op != TipoOperacao.Todos)
				{
					if (op == TipoOperacao.Soma)
					{
						calc1.ValorAcumulado = calc1.ValorAcumulado + evento.ValorCalculado;
					}
					else if (op == TipoOperacao.Subtrai)
					{
						calc1.ValorAcumulado = calc1.ValorAcumulado - evento.ValorCalculado;
                        // The floor applies after each subtraction, so order matters: events of
                        // +100 then -150 give 0, not -50, and a following +30 gives 30, while -150
                        // then +100 gives 100.
                        if (calc1.ValorAcumulado < 0)
                            calc1.ValorAcumulado = 0;

					}
					else
						throw new InvalidOperationException(
							String.Format(
								"Acumulador '{0}' não definido para o evento. IdEvento={1}, IdTabelaEventos={2}.",
								WK.EnumHelper.GetDescricao(tipoAcumulador), eventoObj.Id,
								eventoObj.IdTabelaEventos));
				}
			}

			// When nothing was accumulated, the base, calculated value and reference are not taken
			// from the previous totalizer.
			if (calc1.ValorAcumulado != 0)
			{
				calc1.ValorBase = existente.ValorBase;
				// The previous calculated value already holds the difference events.
				calc1.ValorCalculado = existente.ValorCalculado;
			    calc1.Referencia = existente.Referencia;
			}

			folha.AdicionaTotalizador(calc1);
		}
    }
}
