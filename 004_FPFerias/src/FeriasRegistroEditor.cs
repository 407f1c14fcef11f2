/*
 * Abstract base for the vacation record editors. It owns the ArrayList the subclasses fill and
 * exposes it for binding through a synchronized wrapper. It wires GravaRegistros and
 * RegistrosGravados to abstract handlers that subclasses implement, and it lazily builds the
 * business objects. When a company is opened, the business objects already built are moved to it
 * and the list is cleared. Tag carries the remote event handler into a save and takes back the
 * calculation result.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using WK.Radar.Integracao.Radar.RadarLog;
using WK.Radar.Biz;
using WK.Radar.Windows;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Biz;
using WK.Windows.Forms;
using WK.Radar;

namespace FPFerias
{
	/// <summary>
	/// Descrição resumida de FeriasRegistroEditor.
	/// </summary>
	public abstract class FeriasRegistroEditor : RadarRegistroEditor
	{
		//---------------------------------------------------------------------		
		public class Tag
		{			
			/// <summary>
			/// Always set, because the constructor rejects null; the resultado is filled in by the
			/// saving editor.
			/// </summary>
			private WK.Remoting.RemoteEventHandler	remoteEventHandler = null;
			private ResultadoCalculo				resultado;

			//---------------------------------------------------------------------		
			public ResultadoCalculo Resultado
			{
				get { return this.resultado; }
				set { this.resultado = value; }
			}

			//---------------------------------------------------------------------		
			public Tag(WK.Remoting.RemoteEventHandler remoteEventHandler)
			{
				if (remoteEventHandler == null)
					throw new ArgumentNullException("remoteEventHandler");

				this.remoteEventHandler = remoteEventHandler;
			}

			//---------------------------------------------------------------------		
			public WK.Remoting.RemoteEventHandler RemoteEventHandler
			{
				get { return this.remoteEventHandler; }
			}
		}

		//---------------------------------------------------------------------
		protected ArrayList List
		{
			// Returns the raw list; subclasses wrap it with ArrayList.Synchronized before changing
			// it.
			get { return this.list; }
		}

		//---------------------------------------------------------------------
		public override object DataSource
		{
			// Each call returns a new synchronized wrapper over the same list, so binding sees
			// every change made through List.
			get { return ArrayList.Synchronized(this.list); }
		}

		//---------------------------------------------------------------------		
		public abstract DateTime LocalizaDiaTrabalhado(DateTime dataRef, bool anterior);

		//---------------------------------------------------------------------		
		public abstract Boolean EhDiaTrabalhado(DateTime dataRef);

		//---------------------------------------------------------------------		
		protected abstract void OnGravaRegistros(object sender, RegistroEventArgs e);

		//---------------------------------------------------------------------		
		protected abstract void OnRegistrosGravados(object sender, RegistroEventArgs e);


		//---------------------------------------------------------------------		
		public FeriasRegistroEditor()
		{
			// Subscribes to the static RadarInstance.AbriuEmpresa, which holds a reference to this
			// editor until Dispose unsubscribes.
			this.GravaRegistros += new RegistroEventHandler(OnGravaRegistros);
			this.RegistrosGravados += new RegistroEventHandler(OnRegistrosGravados);
			RadarInstance.AbriuEmpresa += new EmpresaEventHandler(OnAbriuEmpresa);
		}

		//---------------------------------------------------------------------		
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				this.GravaRegistros -= new RegistroEventHandler(OnGravaRegistros);
				this.RegistrosGravados -= new RegistroEventHandler(OnRegistrosGravados);
				RadarInstance.AbriuEmpresa -= new EmpresaEventHandler(OnAbriuEmpresa);
			}

			base.Dispose(disposing);
		}

		//---------------------------------------------------------------------		
		protected override void OnIniciouGravacao()
		{
			// Turns the status bar indicator yellow when saving starts, if a status bar is
			// attached.
			if (this.StatusBar != null)
				this.StatusBar.CorSemaforo = CorSemaforo.Amarelo;
		}

		//---------------------------------------------------------------------		
		protected virtual void OnAbriuEmpresa(object sender, WK.Radar.EmpresaEventArgs e)
		{
			// Objects not yet created need no update, since their getters read
			// RadarInstance.EmpresaAtual on first access.
			if (bizFerias != null)
				this.bizFerias.Empresa = e.Empresa;
			if (bizFuncionario != null)
				this.bizFuncionario.Empresa = e.Empresa;
			if (bizFolhaFuncionario != null)
				this.bizFolhaFuncionario.Empresa = e.Empresa;
			if (bizEventos != null)
				this.bizEventos.Empresa = e.Empresa;
			if (bizTabelaEventos != null)
				this.bizTabelaEventos.Empresa = e.Empresa;

			// Clears the records loaded for the previous company so they are not shown under the
			// new one.
			ArrayList list = ArrayList.Synchronized(this.list);
			list.Clear();
		}

		//--------------------------------------
		private ArrayList list = new ArrayList();

		private FeriasBiz						bizFerias			= null;
		private FuncionarioFolhaBiz				bizFuncionario		= null;
		private FolhaFuncionarioBiz				bizFolhaFuncionario = null;
		private EventoBiz						bizEventos			= null; 
		private TabelaEventoBiz					bizTabelaEventos	= null; 


		//---------------------------------------------------------------------
		public FeriasBiz BizFerias
		{
			// Each biz getter below creates its object once on first access and reuses it
			// afterwards.
			get
			{
				if (this.bizFerias == null)
					this.bizFerias = new FeriasBiz(RadarInstance.EmpresaAtual);

				return this.bizFerias;
			}
		}

		//---------------------------------------------------------------------
		public FuncionarioFolhaBiz BizFuncionario
		{
			get
			{
				if (this.bizFuncionario == null)
					this.bizFuncionario = new FuncionarioFolhaBiz(RadarInstance.EmpresaAtual);

				return this.bizFuncionario;
			}
		}

		//---------------------------------------------------------------------
		public FolhaFuncionarioBiz FolhaFuncionarioBiz
		{
			get
			{
				if (this.bizFolhaFuncionario == null)
					this.bizFolhaFuncionario = new FolhaFuncionarioBiz(RadarInstance.EmpresaAtual);

				return this.bizFolhaFuncionario;
			}
		}

		//---------------------------------------------------------------------
		public EventoBiz EventoBiz
		{
			get
			{
				// Built without a company, unlike the objects above, although OnAbriuEmpresa still
				// sets their Empresa once they exist.
				if (this.bizEventos == null)
					this.bizEventos = new EventoBiz();

				return this.bizEventos;
			}
		}

		//---------------------------------------------------------------------
		public TabelaEventoBiz TabelaEventoBiz
		{
			get
			{
				if (this.bizTabelaEventos == null)
					this.bizTabelaEventos = new TabelaEventoBiz();

				return this.bizTabelaEventos;
			}
		}
	}
}
