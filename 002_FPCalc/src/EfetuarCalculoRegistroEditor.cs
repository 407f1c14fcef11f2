/*
 * Runs the payroll calculation screen for Calculo records. It keeps a list of calculations within
 * the visualization range of the blocking period, and it runs the calculation engine when records
 * are saved. Callers pass a CalculoTag subtype as the event Tag to choose the run. A
 * single-company run saves employee sheets and returns its ResultadoCalculo through the tag. A
 * multi-company run stores one result per company. Engine events reach the caller through the
 * tag's RemoteEventHandler. The list is reloaded by Busca when a company opens and after
 * deletions, and it is patched in place after saves.
 */
using System;
using System.Collections;
using WK;
using WK.Remoting;
using WK.Windows.Forms;
using WK.Radar;
using WK.Radar.Windows;
using WK.Radar.Biz;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Objetos.Comparers;
using RadarLog = WK.Radar.Integracao.Radar.RadarLog;

namespace FPCalc
{
	/// <summary>
	/// Base event tag holding the handler for remote calculation events and the flag copied into
	/// ParametrosCalculo.ManterValoresAlterados for single-company runs.
	/// </summary>
	internal class CalculoTag
	{
		private RemoteEventHandler	remoteEventHandler;
		bool manterValores = false;

		public CalculoTag(RemoteEventHandler remoteEventHandler, bool manterValores)
		{
			if (remoteEventHandler == null)
				throw new ArgumentNullException("remoteEventHandler");

			this.remoteEventHandler	= remoteEventHandler;
			this.manterValores = manterValores;
		}

		public RemoteEventHandler RemoteEventHandler
		{
			get { return remoteEventHandler; }
		}

		public bool ManterValoresAlterados
		{
			get { return manterValores; }
		}
	}

	internal class CalculoMultiEmpresasTag : CalculoTag
	{
		/// <summary>
		/// Null until OnGravaRegistros stores the output of FazCalculoColetivo.
		/// </summary>
		private ResultadoCalculo[] resultadoCalculo; 
		private AbreEmpresaResult[] empresasSelecionadas;

		public CalculoMultiEmpresasTag(RemoteEventHandler remoteEventHandler, AbreEmpresaResult[] empresas, bool manterValores)
			: base(remoteEventHandler, manterValores)
		{
			empresasSelecionadas = empresas;
		}

		public ResultadoCalculo[] Resultados
		{
			get { return this.resultadoCalculo; }
			set { this.resultadoCalculo = value; }
		}
		public AbreEmpresaResult[] Empresas
		{
			get { return empresasSelecionadas; }
		}
	}

	internal class CalculoEmpresaUnicaTag : CalculoTag
	{
		private ResultadoCalculo resultadoCalculo;
		/// <summary>
		/// Stays null when the constructor receives null. OnGravaRegistros reads its Length and
		/// merges these ids into the removal list passed to Grava.
		/// </summary>
		private uint[] idsFuncionariosRemover = null;

		public CalculoEmpresaUnicaTag(RemoteEventHandler remoteEventHandler, uint[] idsFuncionariosRemover, bool manterValores)
			: base(remoteEventHandler, manterValores)
		{
			if(idsFuncionariosRemover!=null)
				this.idsFuncionariosRemover = idsFuncionariosRemover;
			
		}

		public ResultadoCalculo Resultado
		{
			get { return this.resultadoCalculo; }
			set { this.resultadoCalculo = value; }
		}

		public uint[] IdsFuncionariosRemover
		{
			get { return this.idsFuncionariosRemover; }
		}
	}

	/// <summary>
	/// Registered editor for Calculo records; list is the backing store for DataSource, and this
	/// class always accesses it through a synchronized wrapper.
	/// </summary>
	[RegistroTypeAttribute(typeof(Calculo))]	
	public class EfetuarCalculoRegistroEditor : RadarRegistroEditor
	{
		FolhaFuncionarioBiz	folhaFuncionarioBiz;
		CalculoBiz			calculoBiz;
		EventoBiz			eventoBiz;
		TabelaEventoBiz		tabelaEventoBiz;
		ArrayList			list = new ArrayList();

		public EfetuarCalculoRegistroEditor()
		{
			// Only AbriuEmpresa is detached in Dispose; the other three events belong to this
			// editor.
			RadarInstance.AbriuEmpresa	+= new EmpresaEventHandler(OnAbriuEmpresa);
			GravaRegistros				+= new RegistroEventHandler(OnGravaRegistros);
			RegistrosGravados			+= new RegistroEventHandler(OnRegistrosGravados);
			RegistrosExcluidos			+= new RegistroEventHandler(OnRegistrosExcluidos);

			if (RadarInstance.TemEmpresaAberta)
				Busca();
		}

		public FolhaFuncionarioBiz FolhaFuncionarioBiz
		{
			get
			{
				// Each Biz object is created on first use for the company open at that moment.
				// OnAbriuEmpresa retargets only CalculoBiz and FolhaFuncionarioBiz when they
				// already exist.
				if (folhaFuncionarioBiz == null)
					folhaFuncionarioBiz = new FolhaFuncionarioBiz(RadarInstance.EmpresaAtual);
				return folhaFuncionarioBiz;
			}
		}

		public CalculoBiz CalculoBiz
		{
			get
			{
				if (calculoBiz == null)
					calculoBiz = new CalculoBiz(RadarInstance.EmpresaAtual);
				return calculoBiz;
			}
		}

		public EventoBiz EventoBiz
		{
			get
			{
				if (eventoBiz == null)
					eventoBiz = new EventoBiz(RadarInstance.EmpresaAtual);
				return eventoBiz;
			}
		}

		public TabelaEventoBiz TabelaEventoBiz
		{
			get
			{
				if (tabelaEventoBiz == null) 
					tabelaEventoBiz = new TabelaEventoBiz(RadarInstance.EmpresaAtual);
				return tabelaEventoBiz;
			}
		}

		public override object DataSource
		{
			// Wraps the same list, so a bound view sees later reloads and in-place replacements.
			get { return ArrayList.Synchronized(list); }
		}

		private void OnAbriuEmpresa(object sender, EmpresaEventArgs e)
		{
			if (calculoBiz != null) calculoBiz.Empresa = e.Empresa;
			if (folhaFuncionarioBiz != null) folhaFuncionarioBiz.Empresa = e.Empresa;

			Busca();
		}

		/// <summary>
		/// Clears the list and fills it from CalculoBiz, limited to competences between the
		/// blocking period's visualization start and end.
		/// </summary>
		internal void Busca()
		{
			ArrayList l = ArrayList.Synchronized(list);
			l.Clear();

			CalculoFiltro filtro = new CalculoFiltro();
			PeriodoMovimentacaoBloqueio periodoBloqueio = this.CalculoBiz.LePeriodoMovimentacaoBloqueio();
			// Vacation and rescission calculations are kept out of the list.
			filtro.IncluirFerias = false;
			filtro.IncluirRescisao = false;
			filtro.CompetenciaInicial = new Competencia(periodoBloqueio.InicioVisualizacao);
			filtro.CompetenciaFinal = new Competencia(periodoBloqueio.TerminoVisualizacao);
			Calculo[] calculos = CalculoBiz.Busca(filtro);

			// Sorted by code here, while OnRegistrosGravados re-sorts with CalculoComparer(true).
			Array.Sort(calculos, new CalculoCodigoComparer());
			l.AddRange(calculos);
		}

		private void OnGravaRegistros(object sender, RegistroEventArgs e)
		{

			
			RegistroCollection	newRegistros = new RegistroCollection();

			object[]	editados = e.Registros.GetEditados();
			object[]	iniciais = e.Registros.GetIniciais();

			// Edited and initial arrays are paired by index, so both must have the same length and
			// order.
			for (int i = 0; i < editados.Length; i++)
			{
				Calculo c = editados[i] as Calculo;
				Calculo inicial = iniciais[i] as Calculo;
				// The id handed to GeAutoBaixar at the end of the iteration depends only on the
				// sheet type.
				uint idEvento = (c.TipoFolha == TipoFolha.RESCISAO_CALCULO ||
						c.TipoFolha == TipoFolha.FERIAS_CALCULO)
							? 1005u
							: 1001u;
				
				GeradorCalculo gc = new GeradorCalculo();

				// Each calculation gets its own listener that forwards engine events to the tag's
				// handler. The cast throws when Tag is not a CalculoTag.
				RemoteEventListener remoteEventListener = new RemoteEventListener();
				remoteEventListener.RemoteEvent += ((CalculoTag)e.Tag).RemoteEventHandler;

				ParametrosCalculo pc = new ParametrosCalculo(c, null, remoteEventListener.GetLocalRemoteEventHandler());
				
				if(e.Tag is CalculoEmpresaUnicaTag){
					CalculoEmpresaUnicaTag eeu = (CalculoEmpresaUnicaTag)e.Tag;
					pc.ManterValoresAlterados = eeu.ManterValoresAlterados;
					ResultadoCalculo res = gc.FazCalculo(RadarInstance.EmpresaAtual, pc);
					// Sheets are saved only for an error-free result with at least one employee
					// sheet. The tag result, log entry, returned registro and GeAutoBaixar call
					// happen in every case.
					if(res !=null && !res.OcorreuErro && res.FolhasFuncionario.Count>0)
					{
						FolhaFuncionarioCollection folhas						= res.FolhasFuncionario;
						FolhaFuncionarioCollection folhasFuncionarioCentroCusto	= res.FolhasFuncionarioCentroCusto;
						ProvisaoCollection provisoes							= res.Provisoes;
						ProvisaoCollection provisoesCentroCusto					= res.ProvisoesCentroCusto;
						ArrayList funcionariosRemover = new ArrayList(eeu.IdsFuncionariosRemover.Length);
					
						uint[] funcionariosRecriados = c.GetFuncionarios();
						// Employees whose sheet is missing are dropped from c and queued for
						// removal. For example, employees [10, 20, 30] with sheets for 10 and 30
						// give Count 2 < 3, so 20 is removed and queued.
						if(folhas.Count < funcionariosRecriados.Length){
							foreach(uint idFuncionario in funcionariosRecriados){
								if(!folhas.ExisteFolhaFuncionario(idFuncionario)){
									folhas.RemoveFolhaFuncionario(idFuncionario);
									c.RemoveFuncionario(idFuncionario);
									if(!funcionariosRemover.Contains(idFuncionario))
										funcionariosRemover.Add(idFuncionario);
								}
							}
						}

					
						// Tag ids are appended without duplicates, so the queued [20] plus tag ids
						// [20, 40] gives [20, 40].
						foreach(uint idFunc in eeu.IdsFuncionariosRemover){
							if(!funcionariosRemover.Contains(idFunc))
								funcionariosRemover.Add(idFunc);
						}
						
						// The initial employees are added back to c before saving. Since c is
						// passed by reference, the registro built below holds whatever Grava
						// leaves in it.
						c.AdicionaFuncionario(inicial.GetFuncionarios());
						FolhaFuncionarioBiz.Grava(ref c, ref folhas, ref folhasFuncionarioCentroCusto, ref provisoes, ref provisoesCentroCusto, (uint[])funcionariosRemover.ToArray(typeof(uint)));
					}
					eeu.Resultado = res;
					LogInclusao(pc.Calculo.GetHashCode(), RadarLog.TipoProcessoLog.PAGAR_FOLHA, "Efetuou cálculo " + EnumHelper.GetDescricao(pc.Calculo.TipoFolha) + " da competência " + pc.Calculo.Competencia.ToString());
					newRegistros.Add(new Registro(inicial, c));
					RadarInstance.GeAutoBaixar(idEvento);
				}
				else if((e.Tag is CalculoMultiEmpresasTag)){
					CalculoMultiEmpresasTag mltag = (CalculoMultiEmpresasTag)e.Tag;
					// The multi-company branch adds no registro, so this pair is missing from
					// e.Registros after the loop.
					ResultadoCalculo[] res = gc.FazCalculoColetivo(mltag.Empresas, pc, true, mltag.ManterValoresAlterados);
					
					
					mltag.Resultados = res;
					LogInclusao(pc.Calculo.GetHashCode(), RadarLog.TipoProcessoLog.PAGAR_FOLHA, "Multiempresa: Efetuou cálculo " + EnumHelper.GetDescricao(pc.Calculo.TipoFolha) + " da competência " + pc.Calculo.Competencia.ToString());

					RadarInstance.GeAutoBaixar(mltag.Empresas, idEvento);
				}
			}

			// Replaces the incoming pairs with the pairs built above, whose edited side is the
			// calculation as saved.
			e.Registros.Clear();
			e.Registros.AddRange(newRegistros);
		}

		private void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
			if (e.Registros.Count > 0)
			{
				// Only the first record's competence dates set the process date range.
				Calculo calc = e.Registros[0].Inicial as Calculo;

				RadarDataFormRegistroEditor.SetProcessoDataInicialProcesso(calc.CompetenciaCalculo.DataInicial);
				RadarDataFormRegistroEditor.SetProcessoDataFinalProcesso(calc.CompetenciaCalculo.DataFinal);				
			}

			RadarDataFormRegistroEditor.IncrementaQtdAlteracoes();

			ArrayList l = ArrayList.Synchronized(list);

			foreach (Registro reg in e.Registros)
			{
				// IndexOf finds the initial object through Equals. Records not already in the list
				// are skipped rather than added.
				int idx = l.IndexOf(reg.Inicial);

				if (idx != -1)
				{
					l[idx] = reg.Editado;
				}
			}
			l.Sort(new CalculoComparer(true));		
		}

		
		protected override void Dispose(bool disposing)
		{
			// Detaching stops RadarInstance from calling back into a disposed editor.
			if(disposing)
				RadarInstance.AbriuEmpresa	-= new EmpresaEventHandler(OnAbriuEmpresa);
			
			base.Dispose(disposing);
		}

		/// <summary>
		/// Turns the status bar semaphore green when saving starts, if a status bar exists.
		/// </summary>
		protected override void OnIniciouGravacao()
		{
			if (StatusBar != null)
				StatusBar.CorSemaforo = WK.Radar.Windows.CorSemaforo.Verde;
		}

		/// <summary>
		/// Order-insensitive check: equal lengths and every item of array1 present in array2. [3,
		/// 1] matches [1, 3]. Duplicates are not counted, so [1, 1, 2] matches [1, 2, 2].
		/// </summary>
		private bool ArrayComparer(uint[] array1, uint[] array2){
			if(array1.Length != array2.Length)
				return false;

			ArrayList arrayList1 = new ArrayList(array1);
			ArrayList arrayList2 = new ArrayList(array2);

			foreach(uint i in arrayList1){
				if(!arrayList2.Contains(i))
					return false;
			}

			return true;

		}

		private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
		{
			if (e.Registros.Count > 0)
			{
				// As after saving, the first record's competence sets the process dates.
				Calculo calc = e.Registros[0].Inicial as Calculo;

				RadarDataFormRegistroEditor.SetProcessoDataInicialProcesso(calc.CompetenciaCalculo.DataInicial);
				RadarDataFormRegistroEditor.SetProcessoDataFinalProcesso(calc.CompetenciaCalculo.DataFinal);				
			}

			RadarDataFormRegistroEditor.IncrementaQtdExclusoes();

			// Reloads the list instead of patching it, so deleted calculations disappear.
			Busca();
		}

		/// <summary>
		/// For each pair, it undoes the whole old calculation when both employee sets match.
		/// Otherwise, it strips from the old calculation the employees listed in the edited one.
		/// </summary>
		public void ExcluiEmpresaUnica(RegistroEventArgs e){
			this.Recupera();

			object[]	iniciais = e.Registros.GetIniciais();
			object[]	editados = e.Registros.GetEditados();

			for (int i = 0; i < iniciais.Length; i++)
			{
				Calculo calcAntigo		= iniciais[i] as Calculo;
				Calculo calcEditado		= editados[i] as Calculo;

				// A null on either side ends the whole method, leaving later pairs unprocessed.
				if(calcAntigo == null || calcEditado == null)
					return;

				uint[]							funcionariosAntigos, funcionariosEditados;
				FolhaFuncionarioCollection		folhasFuncionario;
				FolhaFuncionarioInfoFiltro		f;
				FolhaFuncionarioCollection		folhasCentroCusto;

				funcionariosAntigos				= calcAntigo.GetFuncionarios();
				funcionariosEditados			= calcEditado.GetFuncionarios();

				// For example, old [1, 2, 3] and edited [3, 1, 2] undo everything. Old [1, 2, 3]
				// and edited [2] remove only employee 2, keeping 1 and 3.
				if(this.ArrayComparer(funcionariosAntigos, funcionariosEditados)){
					// Nao houve remocao de funcionario, so os dados da folha
					this.CalculoBiz.DesfazCalculo(calcAntigo.Id);
				}else{
					// Sheets are loaded with their detail information, because Grava writes these
					// collections back.
					folhasFuncionario				= this.FolhaFuncionarioBiz.Busca(calcAntigo);
					f								= new FolhaFuncionarioInfoFiltro();
					f.AdicionaCalculo(folhasFuncionario.IdCalculo);
					f.AdicionaFuncionario(folhasFuncionario.GetFuncionarios());
					folhasFuncionario.AdicionaInformacoesFolhaFuncionario(
						this.FolhaFuncionarioBiz.BuscaInformacoesFolha(f));

					// Cost-centre sheets may be absent. When present, they get their own detail
					// lookup limited to cost centres.
					folhasCentroCusto					= this.FolhaFuncionarioBiz.Busca(calcAntigo, true);

					if(folhasCentroCusto !=null){
						f														= new FolhaFuncionarioInfoFiltro();
						f.AdicionaCalculo(folhasCentroCusto.IdCalculo);
						f.AdicionaFuncionario(folhasCentroCusto.GetFuncionarios());
						f.SomentePorCentroCusto	= true;
						folhasCentroCusto.AdicionaInformacoesFolhaFuncionario(this.FolhaFuncionarioBiz.BuscaInformacoesFolha(f));
					}

					//Remove os funcionarios que nao deveriam estar no calculo editado
					foreach(uint idFunc in funcionariosEditados){
						if(folhasFuncionario.ExisteFolhaFuncionario(idFunc)){
							folhasFuncionario.RemoveFolhaFuncionario(idFunc);
							if(folhasCentroCusto!=null)
								folhasCentroCusto.RemoveFolhaFuncionario(idFunc);

							calcAntigo.RemoveFuncionario(idFunc);
						}
					}
					// If no sheet remains, the calculation is undone instead of saved empty.
					// Otherwise the edited ids are passed to Grava as the employees to drop.
					if(folhasFuncionario.Count == 0){
						this.CalculoBiz.DesfazCalculo(calcAntigo.Id);
					}else{
						this.FolhaFuncionarioBiz.Grava(ref calcAntigo, ref folhasFuncionario, ref folhasCentroCusto, funcionariosEditados);
					}
				}
				
				// Logged for every processed pair, with the old calculation's hash code as the log
				// key.
				LogExclusao(calcAntigo.GetHashCode(), 
					RadarLog.TipoProcessoLog.PAGAR_FOLHA, "Cálculo " + EnumHelper.GetDescricao(calcAntigo.TipoFolha) + " da competência " + calcAntigo.Competencia.ToString());

			}
		}
	}
}
