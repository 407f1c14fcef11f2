/*
 * Edits individual vacation records for a single selected employee. The editor keeps the selected
 * vacation and employee in two fields, and opening a company clears both. Worked-day lookups use
 * that employee, or fall back to simple defaults when none is selected. When records are saved,
 * each edited record is logged. After saving, the first record is counted either as an inclusion
 * or as an alteration. The record list can also be refilled with employees filtered by department.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Windows.Forms;

using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha;
using WK.Radar.Integracao.Radar;
using WK.Radar.Objetos;

using WK.Windows.Forms;
using WK;

namespace FPFerias.Controls
{
	[RegistroType( typeof (Ferias ) )]
	public class FeriasIndividualRegistroEditor : FeriasRegistroEditor
	{
		public WK.Radar.Folha.Objetos.Ferias FeriasSelecionado
		{
			get
			{
				return feriasSelecionado;
			}
			set
			{
				feriasSelecionado = value;
			}
		}
		public FuncionarioSimplificado FuncionarioSelecionado
		{
			get
			{
				return funcionarioSelecionado;
			}
			set
			{
				funcionarioSelecionado = value;
			}
		}

		/// <summary>
		/// A null value here means no vacation or employee is selected, and that changes how the
		/// worked-day methods behave.
		/// </summary>
		private WK.Radar.Folha.Objetos.Ferias feriasSelecionado = null;
		private FuncionarioSimplificado funcionarioSelecionado = null;

		#region Construtor
		public FeriasIndividualRegistroEditor()
		{
		}
		#endregion Construtor

		#region Dispose
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
			}
			base.Dispose(disposing);
		}
		#endregion Dispose

		#region Abriu
		protected override void OnAbriuEmpresa(object sender, WK.Radar.EmpresaEventArgs e)
		{
			// The selection is cleared before the base handler runs, so a selection from the
			// previous company is not carried over.
			feriasSelecionado = null;
			funcionarioSelecionado = null;
			base.OnAbriuEmpresa(sender, e);
		}
		#endregion Abriu

		#region Localiza dia trabalhado
		public override DateTime LocalizaDiaTrabalhado( DateTime dataRef , bool anterior )
		{
			// When no employee is selected, this stays DateTime.MinValue and is returned as is.
			DateTime retorno = DateTime.MinValue;

			if( funcionarioSelecionado != null )
			{
				// Se a data estiver no período de admissão e demissão
				if( DateTimeHelper.DataHoraNoPeriodo( dataRef, funcionarioSelecionado.DataAdmissao, funcionarioSelecionado.DataDemissao ) )
				{
					if(anterior)
						retorno = BizFuncionario.GetPrevDiaTrabalhado( funcionarioSelecionado.Id, dataRef );
					else
						retorno = BizFuncionario.GetNextDiaTrabalhado( funcionarioSelecionado.Id, dataRef );
				}
				else // Estamos fora do período de admissão e demissão da data de referência
				{
					// Outside the admission and dismissal period, the method only steps one
					// calendar day without checking business rules. For example, if dataRef is the
					// 10th and anterior is true, the result is the 9th.
					retorno = dataRef.AddDays( anterior? -1 : 1 );
				}
			}
			
			return retorno;
		}

		// Diz se o dia é trabalhado verificando tanto as eventos quanto as marcações de pontos do F.P.R. do funcionário em questão
		public override bool EhDiaTrabalhado( DateTime dataRef )
		{
			if( funcionarioSelecionado != null )
			    return BizFuncionario.EhDiaTrabalhado( funcionarioSelecionado.Id, dataRef );
			else //Se for selecionado todos os funcionários, todos os dias são úteis.
				return true;
		}
		#endregion Localiza dia trabalhado

		#region GravaRegistros
		protected override void OnGravaRegistros(object sender, WK.Windows.Forms.RegistroEventArgs e)
		{
			// Only edited records are logged, and each one uses its hash code as the log
			// identifier.
			object[] registros = e.Registros.GetEditados();

			for( int i = 0 ; i < registros.Length ; i++ )
			{
				Ferias f = (Ferias) registros[i];

				base.LogInclusao( f.GetHashCode(), WK.Radar.Integracao.Radar.RadarLog.TipoProcessoLog.Medicamento, "Férias de " + f.InicioConcessao.ToShortDateString() + "-" + f.TerminoConcessao.ToShortDateString() + " do empregado de ID " + f.IdFuncionario.ToString() );
			}
		}
		#endregion

		#region RegistrosGravados
		protected override void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
			// Only the first record is examined. An initial object with Id zero means the record
			// was new.
			Ferias fNovo = e.Registros[0].Editado as Ferias; // Objeto converado
			Ferias fAntigo = e.Registros[0].Inicial as Ferias; // Objeto inicial

            // DataFormRegistroEditor - Incrementa qtd de inclusões e alterações.
            if (fAntigo.Id == 0)
                RadarDataFormRegistroEditor.IncrementaQtdInclusoes();
            else
                RadarDataFormRegistroEditor.IncrementaQtdAlteracoes();

			Trace.WriteLine( "FeriasIndividualRegistroEditor.OnRegistrosGravados" );
		}
		#endregion RegistrosGravados
		
		public void MostraFuncionariosDepartamento( Departamento[] departamentos )
		{
			FuncionarioFiltro flt = new FuncionarioFiltro();

			// For null or empty departments, no department is added to the filter, and the search
			// runs with the filter as created.
			if( departamentos != null && departamentos.Length > 0 )
			{
				for(ushort i = 0 ; i < departamentos.Length ; i++ )
					flt.AdicionaDepartamento( departamentos[i].Id );
			}

			FuncionarioSimplificado[] colecaoFiltrada = BizFuncionario.BuscaSimplificado( flt );

			// The current list contents are replaced with the search result through a synchronized
			// wrapper over this.List.
			ArrayList lista = ArrayList.Synchronized( this.List );

			lista.Clear();
			lista.AddRange( colecaoFiltrada );
		}
	}
}
