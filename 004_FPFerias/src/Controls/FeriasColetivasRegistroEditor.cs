/*
 * Edits collective vacation records (FeriasColetivas) and adds holiday-aware working-day lookup
 * through the selected branch. On save, each edited record goes through BizFerias.Grava, and only
 * the records whose calculation produced payrolls are handed on to OnRegistrosGravados, which
 * merges them into the shared List. On delete, Exclui first checks the movement block period, then
 * OnExcluiRegistros deletes and logs each record, and OnRegistrosExcluidos removes it from List.
 * Busca, MostraMesAno and MostraAno reload List from a filter, sorted by Codigo.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using WK;
using WK.Radar;
using WK.Radar.Objetos;
using WK.Windows.Forms;
using WK.Radar.Windows;
using WK.Radar.Folha;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Biz;
using WK.Radar.Biz;
using WK.Radar.Integracao.Radar;
using WK.Radar.Integracao.Radar.RadarLog;


namespace FPFerias.Controls
{
	/// <summary>
	/// Descrição resumida de FeriasColetivasRegistroEditor.
	/// </summary>
	[RegistroType(typeof(FeriasColetivas))]
	public class FeriasColetivasRegistroEditor : FeriasRegistroEditor
	{
		//--------------------------------------------------------------------
		public FeriasColetivasRegistroEditor() : base()
		{
			// Dispose removes these handlers with new delegate instances; this works because
			// delegates compare equal when target and method match.
			this.ExcluiRegistros += new RegistroEventHandler(OnExcluiRegistros);
			this.RegistrosExcluidos += new RegistroEventHandler(OnRegistrosExcluidos);
		}

		//---------------------------------------------------------------------
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				this.ExcluiRegistros -= new RegistroEventHandler(OnExcluiRegistros);
				this.RegistrosExcluidos -= new RegistroEventHandler(OnRegistrosExcluidos);
			}

			base.Dispose(disposing);
		}

		//---------------------------------------------------------------------
		protected override void OnAbriuEmpresa(object sender, WK.Radar.EmpresaEventArgs e)
		{
			// Only the business objects already created are moved to the new company; the lazy
			// getters create later ones with RadarInstance.EmpresaAtual.
			if (bizFeriado != null)
				this.bizFeriado.Empresa = e.Empresa;
			if (bizCalculo != null)
				this.bizCalculo.Empresa = e.Empresa;

			base.OnAbriuEmpresa(sender, e);
		}

		//---------------------------------------------------------------------		
		private WK.Radar.Folha.Biz.CalculoBiz bizCalculo = null;
		private WK.Radar.Biz.FeriadoBiz bizFeriado = null;
		/// <summary>
		/// Created on first access with the company current at that moment, then kept until the
		/// editor is disposed.
		/// </summary>
		public WK.Radar.Folha.Biz.CalculoBiz BizCalculo
		{
			get
			{
				if (this.bizCalculo == null)
					this.bizCalculo = new WK.Radar.Folha.Biz.CalculoBiz(WK.Radar.RadarInstance.EmpresaAtual);

				return this.bizCalculo;
			}
		}

		//---------------------------------------------------------------------
		public WK.Radar.Biz.FeriadoBiz BizFeriado
		{
			get
			{
				if (this.bizFeriado == null)
					this.bizFeriado = new WK.Radar.Biz.FeriadoBiz(WK.Radar.RadarInstance.EmpresaAtual);

				return this.bizFeriado;
			}
		}

		private Filial filialSelecionada = null;
		public Filial FilialSelecionada
		{
			get { return this.filialSelecionada; }
			set { filialSelecionada = value; }
		}

		//---------------------------------------------------------------------
		public override DateTime LocalizaDiaTrabalhado(DateTime dataRef, bool anterior)
		{
			// The search starts one day away from dataRef, forward or backward according to
			// anterior. Without a branch, holidays are ignored and the adjacent day is returned,
			// so dataRef on the 10th with anterior true gives the 9th.
			DateTime diaTrabalhado = DateTime.MinValue;
			// Se a empresa estiver selecionada e (então não foi cancelado)
			if ( this.filialSelecionada != null )
				diaTrabalhado = BizFeriado.GetDiaUtil( filialSelecionada.Id, dataRef.AddDays(anterior?-1:1), false, anterior ); //Padrão:Empresa -> Não usa dia mais próx. trabalhado/Usa dia anterior
			else
				diaTrabalhado = dataRef.AddDays( anterior?-1:1 );
			return diaTrabalhado;
		}

		//---------------------------------------------------------------------
		public override Boolean EhDiaTrabalhado(DateTime dataRef)
		{
			// Se a empresa estiver selecionada e (então não foi cancelado)
			if ( this.filialSelecionada != null )
				return !BizFeriado.EhFeriado( filialSelecionada.Id, dataRef ) && !BizFeriado.EhFeriadoCalendario( filialSelecionada.Id, dataRef );
			else
				return true;
		}


		//---------------------------------------------------------------------
		protected override void OnGravaRegistros(object sender, RegistroEventArgs e)
		{
			// Collects only the records whose save produced employee payrolls; at the end it
			// replaces e.Registros, so OnRegistrosGravados merges only those into List.
			RegistroCollection novosRegistros = new RegistroCollection();

			object[] editados = e.Registros.GetEditados();
			object[] iniciais = e.Registros.GetIniciais();

			for (int i = 0; i < editados.Length; i++)
			{
				FeriasColetivas grav = (FeriasColetivas) editados[i];
				
				// A new listener per record forwards the remote progress events from Grava to the
				// handler carried by the Tag in e.Tag.
				WK.Remoting.RemoteEventListener rel = new WK.Remoting.RemoteEventListener();
				Tag tag = (FeriasRegistroEditor.Tag) e.Tag;
				rel.RemoteEvent += tag.RemoteEventHandler;

				// There are three outcomes. With payrolls, the record is kept, the result is
				// stored in the tag and auto-download is triggered for the vacation module. With
				// an error, the calculation exception is thrown and the remaining records are not
				// processed. With only ocorrencias, the result is stored but the record is not
				// kept.
				ResultadoCalculo resultado;
				this.BizFerias.Grava(ref grav, out resultado, 
					rel.GetLocalRemoteEventHandler());

				// Chama incremento
				if ( resultado != null && 
					!resultado.OcorreuErro && resultado.FolhasFuncionario != null && 
					resultado.FolhasFuncionario.Count > 0)
				{
					if ( tag != null )
						tag.Resultado = resultado;

					// Pairs the pre-edit instance at the same index with grav, which Grava
					// receives by ref and may replace.
					novosRegistros.Add(new Registro(iniciais[i], grav));

					RadarInstance.GeAutoBaixar((uint)ModulosSistema.Ferias);
				}
				else if ( resultado != null && resultado.OcorreuErro )
				{
					throw ( resultado.CalculoException );
				}
				else if ( resultado != null && resultado.Ocorrencias != null && resultado.Ocorrencias.Count > 0 )
				{
					if ( tag != null )
						tag.Resultado = resultado;
				}

				// Atualiza contadores
				this.LogInclusao(
					grav.GetHashCode(),
					TipoProcessoLog.FeriasColetivas,
					"Férias coletivas " + grav.Codigo.ToString() + " de " + grav.QuantidadeFuncionarios.ToString() + " empregados");
			}

			// After this, records that saved without payrolls are no longer reported as saved,
			// even though their inclusion was logged.
			e.Registros.Clear();
			e.Registros.AddRange(novosRegistros);
		}

		//---------------------------------------------------------------------
		protected override void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
			// The new-or-existing test reads Id from the initial instance, so a record first saved
			// in this call is appended rather than replaced. An existing one is located by IndexOf
			// and silently skipped if it is absent.
			ArrayList list = ArrayList.Synchronized(this.List);

			foreach (Registro r in e.Registros)
			{
				FeriasColetivas grav = (FeriasColetivas) r.Inicial;

				if (grav.Id == 0)
					list.Add(r.Editado);
				else
				{
					int i = list.IndexOf(r.Inicial);
					if (i != -1)
						list[i] = r.Editado;
				}						
			}
		}

		//---------------------------------------------------------------------
		private void OnExcluiRegistros(object sender, RegistroEventArgs e)
		{
			// For each record, the deletion goes through the business layer first. Then the
			// process dates and the exclusion count are reported by hand, because logging happens
			// while the process runs, and finally the log entry is written.
			object[] editados = e.Registros.GetEditados();

			// Confirma exclusão em banco de dados.
			for (int i = 0; i < editados.Length; i++)
			{
				FeriasColetivas gozo = (FeriasColetivas) editados[i];

				this.BizFerias.Exclui(gozo);



				// Como o log é feito durante o processamento (por trata-se de um processo demorado)  
				// é necessario informar à lista que o processamento já começou "manualmente"
				base.RadarDataFormRegistroEditor.SetProcessoDataInicialProcesso( gozo.DataInicio );
				base.RadarDataFormRegistroEditor.SetProcessoDataFinalProcesso( gozo.DataTermino );
				base.RadarDataFormRegistroEditor.IncrementaQtdExclusoes();

				// Atualiza contadores
				this.LogExclusao(
					gozo.GetHashCode(),
					TipoProcessoLog.FeriasColetivas,
					"Férias coletivas " + gozo.Codigo.ToString() + " de " + gozo.QuantidadeFuncionarios.ToString() + " empregados");
			}
		}

		//---------------------------------------------------------------------
		public override bool Exclui()
		{
			// Only the first selected record is checked. A start date or an abono start on or
			// before the final date of the block month refuses the deletion with a warning.
			// DateTime.MinValue means the date is unset and skips that check.
			PeriodoMovimentacaoBloqueio pmb = this.BizFerias.LePeriodoMovimentacaoBloqueio();

			FeriasColetivas gozo = this.Selecionados[0].Editado as FeriasColetivas;
			string mensagemPeriodo;

			if ( gozo.DataInicio != DateTime.MinValue && gozo.DataInicio <= pmb.BloquearAte.DataFinal )
			{
				mensagemPeriodo = String.Format( "Não é permitido excluir período de gozo com data de início menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", pmb.BloquearAte.ToString() );
				MessageBox.Show( mensagemPeriodo, "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning );

				return false;
			}
			else if ( gozo.DataInicioAbonoPecuniario != DateTime.MinValue && gozo.DataInicioAbonoPecuniario <= pmb.BloquearAte.DataFinal )
			{
				mensagemPeriodo = String.Format( "Não é permitido excluir período de abono com data de início menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", pmb.BloquearAte.ToString() );
				MessageBox.Show( mensagemPeriodo, "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning );
				return false;
			}
			else
				return base.Exclui(); 
		}


		//---------------------------------------------------------------------
		private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
		{
			// Removes the pre-edit instance found by IndexOf; records not in List are ignored.
			ArrayList list = ArrayList.Synchronized(this.List);

			foreach (Registro r in e.Registros)
			{
				FeriasColetivas gozo = (FeriasColetivas) r.Inicial;

				int i = list.IndexOf(gozo);
				if (i != -1)
				{
					list.RemoveAt(i);
				}
			}			
		}

		//---------------------------------------------------------------------
		public void Busca(FeriasColetivasFiltro filtro)
		{
			// List is cleared before the search, so it stays empty if Busca throws. A null filter
			// becomes an empty FeriasColetivasFiltro, and the results are sorted by Codigo through
			// a reflection-based comparer.
			ArrayList list = ArrayList.Synchronized(this.List);

			list.Clear();
			FeriasColetivas[] feriasColetivas = this.BizFerias.Busca( (filtro != null) ? filtro : new FeriasColetivasFiltro() );
			Array.Sort(feriasColetivas, new WK.Comparers.ReflectionComparer(typeof(FeriasColetivas), "Codigo"));

			list.AddRange(feriasColetivas);
		}

		//---------------------------------------------------------------------
		public void MostraMesAno(WK.MesAno mesAno)
		{
			// Start and end use the same month, limiting the search to that month/year.
			FeriasColetivasFiltro filtro = new FeriasColetivasFiltro();
			filtro.InicioFerias = filtro.TerminoFerias = mesAno;
			this.Busca(filtro);
		}

		//---------------------------------------------------------------------
		public void MostraAno(int ano)
		{
			// Covers January to December of ano; the ushort cast wraps any value outside 0 to
			// 65535.
			FeriasColetivasFiltro filtro = new FeriasColetivasFiltro();
			filtro.InicioFerias = new MesAno(1, (ushort) ano);
			filtro.TerminoFerias = new MesAno(12, (ushort) ano);
			this.Busca(filtro);
		}
	}
}
