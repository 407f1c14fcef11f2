/*
 * Imports history records onto Funcionario records that already exist. Field code 1 is never
 * written to the imported object: SetValorReflection keeps it in idFuncionario, and GravaRegistro
 * uses it to load the stored employee, so code 1 must be set before each record is saved. Each of
 * the eight history lists is filtered by ConsisteHistorico against the later of the last
 * calculation and last apuração dates, then merged into the stored employee.
 */
using System;
using System.Collections.Generic;
using WK;
using WK.Importacao;
using WK.Objetos;
using WK.Radar.Biz;
using WK.Radar.Folha.Biz;
using WK.Radar.Importacao;
using WK.Radar.Objetos;

namespace DFFunc
{
	public class ImportacaoHistoricos : RadarImportacaoReflection
	{
		/// <summary>
		/// Key of the current row, written by SetValorReflection and read by GravaRegistro.
		/// </summary>
		private uint idFuncionario;
		private CalculoBiz calculoBiz;

		public ImportacaoHistoricos(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
			: base( camposDisponiveis, tipoObjeto, tipoBiz )
		{
			// Bound to the company that is current when the importer is built and reused for every
			// record.
			this.calculoBiz = new CalculoBiz( WK.Radar.RadarInstance.EmpresaAtual );
		}

		protected override Type GetCampoType( object objeto, CampoDisponivelReflection campo )
		{
			switch (campo.Codigo)
			{
				case 1:
					// Declared UInt32 so that the value later reaching SetValorReflection can be
					// unboxed with the (UInt32) cast.
					return typeof( UInt32 );
				default:
					return base.GetCampoType( objeto, campo );
			}
		}

		protected override void SetValorReflection( object objeto, CampoDisponivelReflection campo, object valor )
		{
			switch (campo.Codigo)
			{
				case 1:
					idFuncionario = (UInt32)valor;
					break;
				default:
					base.SetValorReflection( objeto, campo, valor );
					break;
			}
		}

		/// <summary>
		/// Returns only the histories dated after dataInicial. Example: admission on day 10 and a
		/// record on day 5; the record moves to day 10, and with dataInicial on day 12 it is
		/// dropped (10 &lt;= 12) and the flag is set, while a day-15 record is kept.
		/// </summary>
		private static List<T> ConsisteHistorico<T>(Funcionario funcionario, IEnumerable<T> historicos, DateTime dataInicial, ref bool historicosDesprezados) where T : HistoricoBase
		{
			List<T> lista = new List<T>();

			foreach (T historico in historicos)
			{
				// Clamping mutates the imported record and happens before the cutoff test, so the
				// clamped date is the one compared.
				if (historico.DataRegistro < funcionario.DataAdmissao)
					historico.DataRegistro = funcionario.DataAdmissao;

				// MinValue means no prior calculation, so nothing is discarded; a record dated
				// exactly on dataInicial is discarded.
				if ((dataInicial != DateTime.MinValue) && (historico.DataRegistro <= dataInicial))
					historicosDesprezados = true;
				else
				{
					historico.Importado = true;
					lista.Add( historico );
				}
			}

			return lista;
		}

		protected override void GravaRegistro(ISupportImportacao importacao, object obj)
		{
			Funcionario funcionario = ((ISupportChaveImportacao)importacao).Le( idFuncionario ) as Funcionario;
			Funcionario funcionarioImportado = obj as Funcionario;

			// Rows whose key finds no stored employee, or whose object is not a Funcionario, are
			// skipped without error.
			if ((funcionario == null) || (funcionarioImportado == null))
				return;

			LimitesCalculosFuncionario limitesFuncionario = calculoBiz.GetLimiteHistoricosFuncionario( funcionario.Id );
			DateTime dataInicial = DateTimeHelper.MaiorData( limitesFuncionario.DataUltimoCalculo, limitesFuncionario.DataUltimaApuracao );
			// Passed by ref through all eight calls, so a discard in any history type is reported.
			bool historicosDesprezados = false;

			// Grava Históricos
			funcionario.AdicionaCargo( ConsisteHistorico( funcionario, funcionarioImportado.Cargos.GetHistoricos(), dataInicial, ref historicosDesprezados ) );
			funcionario.AdicionaCentroCusto( ConsisteHistorico( funcionario, funcionarioImportado.CentrosCusto.GetHistoricos(), dataInicial, ref historicosDesprezados ) );
			funcionario.AdicionaDepartamento( ConsisteHistorico( funcionario, funcionarioImportado.Departamentos.GetHistoricos(), dataInicial, ref historicosDesprezados ) );
			funcionario.AdicionaVinculo( ConsisteHistorico( funcionario, funcionarioImportado.Vinculos.GetHistoricos(), dataInicial, ref historicosDesprezados ) );
			funcionario.AdicionaOcorrencia( ConsisteHistorico( funcionario, funcionarioImportado.Ocorrencias.GetHistoricos(), dataInicial, ref historicosDesprezados ) );
			funcionario.AdicionaCategoria( ConsisteHistorico( funcionario, funcionarioImportado.Categorias.GetHistoricos(), dataInicial, ref historicosDesprezados ) );
			funcionario.AdicionaEscala( ConsisteHistorico( funcionario, funcionarioImportado.Escalas.GetHistoricos(), dataInicial, ref historicosDesprezados ) );
			funcionario.AdicionaSindicato( ConsisteHistorico( funcionario, funcionarioImportado.Sindicatos.GetHistoricos(), dataInicial, ref historicosDesprezados ) );

			// The employee is saved before the exception below, so accepted histories persist even
			// when discards are reported.
			importacao.Grava( funcionario );

			if (historicosDesprezados)
				throw new WKConsistenciaException( string.Format( "{0} '{1} - {2}' possui cálculos já efetuados, e históricos anteriores a {3} foram desprezados na importação.", Funcionario.DescricaoTelaUpper, funcionario.Codigo, funcionario.Nome, dataInicial.ToShortDateString() ) );
		}
	}
}
