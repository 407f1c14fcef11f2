/*
 * Edits provision calculations shown in a grid. LoadGrid fills a shared list with either the
 * single calculation for a competence or all calculations of a year, sorted, and DataSource
 * exposes that list through a synchronized wrapper. Saving happens in two events: OnGravaRegistros
 * recalculates and persists each edited calculation, then OnRegistrosGravados puts the saved
 * object into the list in place of the row with the same IdCalculo.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using WK;
using WK.Windows;
using WK.Windows.Forms;
using WK.Remoting;
using WK.Radar;
using WK.Radar.Windows;
using WK.Radar.Biz;
using WK.Radar.Folha;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;

namespace FPCalcProv
{
	[RegistroType(typeof(CalculoProvisao))]
	internal sealed class ProvisoesRegistroEditor : RadarRegistroEditor
	{
		private ArrayList list = new ArrayList();
		
		private ProvisaoBiz biz;
		/// <summary>
		/// Created on first use and rebuilt whenever the current company changes, so no call uses a
		/// business object bound to a previous company; the three properties below follow the same
		/// pattern.
		/// </summary>
		internal ProvisaoBiz BizProvisao
		{ 
			get
			{
				if (null == biz || biz.Empresa != RadarInstance.EmpresaAtual)
					biz = new ProvisaoBiz(RadarInstance.EmpresaAtual);
				return biz;
			}
		} 

		private CalculoBiz bizCalculo;
		internal CalculoBiz BizCalculo
		{ 
			get
			{
				if (null == bizCalculo || bizCalculo.Empresa != RadarInstance.EmpresaAtual)
					bizCalculo = new CalculoBiz(RadarInstance.EmpresaAtual);
				return bizCalculo;
			}
		} 

		private FuncionarioBiz bizFuncionario;
		internal FuncionarioBiz BizFuncionario
		{ 
			get
			{
				if (null == bizFuncionario || bizFuncionario.Empresa != RadarInstance.EmpresaAtual)
					bizFuncionario = new FuncionarioBiz(RadarInstance.EmpresaAtual);
				return bizFuncionario;
			}
		} 

		private TransferenciaSemOnusBiz bizTransferenciaSemOnus;
		internal TransferenciaSemOnusBiz BizTransferenciaSemOnus
		{ 
			get
			{
				if (null == bizTransferenciaSemOnus || bizTransferenciaSemOnus.Empresa != RadarInstance.EmpresaAtual)
					bizTransferenciaSemOnus = new TransferenciaSemOnusBiz(RadarInstance.EmpresaAtual);
				return bizTransferenciaSemOnus;
			}
		} 

		public ProvisoesRegistroEditor()
		{
			GravaRegistros +=new RegistroEventHandler(OnGravaRegistros);
			RegistrosGravados +=new RegistroEventHandler(OnRegistrosGravados);
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			base.Dispose (disposing);
		}

        public void LoadGrid(Competencia competencia) 
        {
            // Clearing first means the grid holds only this call's result, and it is empty when no
            // calculation exists for the competence.
            ArrayList innerList = ArrayList.Synchronized(list);
            innerList.Clear();
            CalculoProvisao calculo = BizProvisao.ExisteCalculo(competencia);

            if (calculo != null)
                innerList.Add(calculo);
        }

        public void LoadGrid(int ano)
        {
            ArrayList innerList = ArrayList.Synchronized(list);
            innerList.Clear();
            CalculoProvisaoFiltro filtro = new CalculoProvisaoFiltro();

            // With ano zero or negative, no month range is set and BuscaCalculos gets an
            // unrestricted filter; for 2023 the range runs from month 1 to month 12 of 2023.
            if (ano > 0)
            { 
                filtro.MesAnoInicial = new MesAno(1, (ushort) ano); 
                filtro.MesAnoFinal = new MesAno(12, (ushort) ano); 
            }

            CalculoProvisao[] calculos = BizProvisao.BuscaCalculos(filtro);
            // The order comes from CalculoProvisao's own comparison.
            Array.Sort(calculos);
            innerList.AddRange(calculos);
        }

		public void ClearGrid()
		{
			list.Clear();
		}

		public override object DataSource
		{
			get
			{
				return System.Collections.ArrayList.Synchronized(list);
			}
		}

		private void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
			// Only the first saved record is used, and a row is replaced only when its IdCalculo
			// matches; otherwise the list is left unchanged.
			object obj = e.Registros[0].Editado;
			IList innerList = ArrayList.Synchronized(list);

			for (int i = 0; i < innerList.Count; i++)
			{
				CalculoProvisao cal = innerList[i] as CalculoProvisao;

				if (cal.IdCalculo == ((CalculoProvisao)obj).IdCalculo)
				{
					innerList[i] = obj;
					return;
				}
			}
		}

		private void OnGravaRegistros(object sender, RegistroEventArgs e)
		{
			object[] editados = e.Registros.GetEditados();
			object[] iniciais = e.Registros.GetIniciais();

			for (int i = 0; i < editados.Length; i++)
			{
				CalculoProvisao provisaoNovo = editados[i] as CalculoProvisao;
				// Edited and initial records are paired by index, so both arrays must have the
				// same length and order.
				CalculoProvisao provisaoInicial = iniciais[i] as CalculoProvisao;
				CalculoProvisaoTag tag = (CalculoProvisaoTag)e.Tag;
				
				// A local listener forwards the calculation's remote events to the handler carried
				// in the Tag.
				RemoteEventListener eventListener = new RemoteEventListener();
				eventListener.RemoteEvent += tag.RemoteEventHandler;

				ParametrosCalculoProvisao parametros = new ParametrosCalculoProvisao(provisaoNovo, eventListener.GetLocalRemoteEventHandler());
				parametros.ManterValoresAlterados = tag.ManterValores;
				
				ProvisaoCollection provisoes = new ProvisaoCollection();
				ProvisaoCollection centroCustos = new ProvisaoCollection();
				// FazCalculo replaces both collections; provision rows and cost-center rows are
				// saved only when there are any.
				BizProvisao.FazCalculo(parametros, out provisoes, out centroCustos);

				if(provisoes.Count > 0)
					BizProvisao.Grava(ref provisoes);

				if (centroCustos.Count > 0)
					BizProvisao.GravaCentroCusto(ref centroCustos);

				// Employees from the initial record are added back, and the situation is checked
				// against the stored Calculo before the calculation header itself is written.
				provisaoNovo.AdicionaFuncionario(provisaoInicial.GetFuncionarios());
				provisaoNovo.TemValoresAlterados = parametros.ManterValoresAlterados;
				Calculo calculo = BizCalculo.Le(provisaoNovo.IdCalculo);
				provisaoNovo.VerificaSituacao(calculo);
				BizProvisao.GravaCalculo(ref provisaoNovo);
			}
		}
	}
}
