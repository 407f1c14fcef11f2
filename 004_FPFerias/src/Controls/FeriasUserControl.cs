using System;
using System.ComponentModel;
using System.Windows.Forms;
using WK;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Radar.Integracao.Radar;
using WK.Radar.Integracao.Radar.RadarLog;
using WK.Radar.Folha;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Biz;
using WK.Windows.Forms;
using WK.Radar;

namespace FPFerias.Controls
{
    /// <summary>
    /// Summary description for FeriasUserControl.
    /// </summary>
    public abstract class FeriasUserControl : DataUserControl
    {
        #region Componentes Visuais

        /// <summary>
        /// Host form passed in by the subclass constructor; stored for the control's lifetime.
        /// </summary>
        private MainForm form = null;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        protected System.ComponentModel.Container components = null;

        #endregion

        #region Construtores / Destrutores

        //-------------------------------------------------------------------------
        protected FeriasUserControl(MainForm form)
        {
            this.form = form;
            // Subscribes through the abstract Editor property, so a subclass must be able to
            // return its editor during base construction, before its own constructor body runs.
            this.Editor.MostraRegistros += new RegistroEventHandler(OnMostraRegistros);
            this.Editor.RecuperaRegistros += new RegistroEventHandler(OnRecuperaRegistros);
            this.Editor.RegistrosGravados += new RegistroEventHandler(OnRegistrosGravados);
            // RadarInstance outlives this control; the handler is removed in Dispose so the static
            // event does not keep a disposed control alive.
            RadarInstance.InicializouEmpresa += new EmpresaEventHandler(OnInicializouEmpresa);
        }
        //-------------------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Removal must use the same editor instance that was subscribed to; if Editor
                // returns a different object here, the original handlers stay attached.
                this.Editor.MostraRegistros -= new RegistroEventHandler(OnMostraRegistros);
                this.Editor.RecuperaRegistros -= new RegistroEventHandler(OnRecuperaRegistros);
                this.Editor.RegistrosGravados -= new RegistroEventHandler(OnRegistrosGravados);
                RadarInstance.InicializouEmpresa -= new EmpresaEventHandler(OnInicializouEmpresa);
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);		
        }

        #endregion

        #region Métodos

		//-------------------------------------------------------------------------
		/// <summary>
		/// Propriedade somente leitura que guarda referencia para o editor de 
		/// registros.
		/// </summary>        
		/// <value>Referencia para o editor de registros.</value>        
		//---------------------------------------------------------------------		
		public abstract FeriasRegistroEditor Editor { get; }
		        
		//---------------------------------------------------------------------
		/// <summary>
		/// Propriedade somente leitura que guarda a referencia para o label
		/// onde aparecerá a ação a ser realizada (Inclusão, Alteração, Exclusão)
		/// </summary>        
		/// <value>Referencia do label que mostrará a ação</value>        
		//---------------------------------------------------------------------		
		public abstract Label AcaoLabel { get; }

        //---------------------------------------------------------------------
		/// <summary>
		/// Propriedade somente leitura onde será feita a busca inteligente e
		/// que guarda a referencia para o botão de aceitar a busca.
		/// </summary>        
		/// <value>Referencia para o botão aceitar</value>        
		//---------------------------------------------------------------------		
        public abstract Button AcceptButton { get; }
        
		//---------------------------------------------------------------------
		/// <summary>
		/// Propriedade somente leitura onde será feita a cancelamento da 
		/// busca inteligente e que guarda a referencia para o botão de 
		/// cancelar a busca.
		/// </summary>        
		/// <value>Referencia para o botão cancelar</value>        
		//---------------------------------------------------------------------		
        public abstract Button CancelButton { get; }
        
		//---------------------------------------------------------------------
		/// <summary>
		/// Propriedade que informa a grid do UserControl de busca inteligente.
		/// </summary>
		/// <value>Referencia para a grid da busca</value>
		//---------------------------------------------------------------------
        public abstract WKGrid Grid { get; }        


		#endregion

        /// <summary>
        /// Created on first use and kept for the control's lifetime; unlike the editor's business
        /// objects, it is not rebound when the company changes.
        /// </summary>
        private WK.Radar.Folha.Biz.SindicatoBiz sindicatoBiz;
		public WK.Radar.Folha.Biz.SindicatoBiz SindicatoBiz
		{
			get
			{
				if (sindicatoBiz == null)
					sindicatoBiz = new WK.Radar.Folha.Biz.SindicatoBiz();
				
				return sindicatoBiz;
			}
		}

		//---------------------------------------------------------------------
		protected virtual void OnInicializouEmpresa(object sender, WK.Radar.EmpresaEventArgs e)
		{
		}


		//---------------------------------------------------------------------
		protected virtual void OnMostraRegistros(object sender, RegistroEventArgs e)
		{
		}

		//---------------------------------------------------------------------
		protected virtual void OnRecuperaRegistros(object sender, RegistroEventArgs e)
		{
		}

		//---------------------------------------------------------------------
		protected virtual void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
		}

		//---------------------------------------------------------------------
		protected virtual void OnSair(Object sender, EventArgs e)
		{
			// Ends the whole application, not just this control.
			System.Windows.Forms.Application.Exit();
		}


		//---------------------------------------------------------------------
		protected bool DeveVerificarAdt13NoSindicato(DefinicaoPeriodoFerias periodo)
		{
			// Sindicate check applies only when the period itself does not advance the 13th salary
			// and starts outside January and December; e.g. a period starting in June with no
			// advance gives true, one starting in December gives false.
			return (!periodo.Adiantar13Salario && periodo.DataInicio.Month != 1 && periodo.DataInicio.Month != 12);					
		}

		//---------------------------------------------------------------------
		protected bool FuncionarioComDireitoAdt13(DefinicaoPeriodoFerias periodo, Funcionario func)
		{
			// Missing payroll info, missing union or no agreement in force at the period start all
			// mean no right to the advance.
			FuncionarioFolhaInformacaoAdicional funcFolhaAdicional = func.GetInformacaoAdicional(FolhaModulo.Folha) as FuncionarioFolhaInformacaoAdicional;
			if (funcFolhaAdicional != null)
			{
				SindicatoEmpregados se = SindicatoBiz.Le(funcFolhaAdicional.IdSindicato) as SindicatoEmpregados;
				if (se != null)
				{
					// The agreement is chosen by the period's start date, so a period starting
					// before an agreement changes uses the older rules.
					ConvencaoColetiva convencao = se.GetConvencaoColetiva(periodo.DataInicio);
					if (convencao != null && convencao.Adiantar13Salario)
						return true;
				}
			}	

			return false;
		}
    }
}
