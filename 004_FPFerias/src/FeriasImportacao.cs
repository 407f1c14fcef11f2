/*
 * Imports vacation data through a reflection-based importer. ImportacaoFerias changes how two
 * day-count fields are assigned and how a record is saved. GravaRegistro takes a FeriasImportacao,
 * writes its acquisition start date into the employee's payroll data and saves the employee. Then,
 * for each imported FeriasRegistros, it finds the stored Ferias records with the same acquisition
 * range and adds and saves each of its CalculoFerias on them. FeriasImportacao and FeriasRegistros
 * carry the imported rows, each holding a list created on first read.
 */
using System;
using System.Collections.Generic;
using WK.Importacao;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Biz;
using WK.Radar.Objetos;
using WK.Radar;
using System.Collections;
using System.Runtime.InteropServices;

namespace FPFerias
{
	internal class ImportacaoFerias : ImportacaoReflection
	{
		public ImportacaoFerias(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
			: base(camposDisponiveis, tipoObjeto, tipoBiz) { }

		protected override void SetValorReflection(object objeto,
			CampoDisponivelReflection campo, object valor)
		{
			// DiasGozo is not stored; it becomes an inclusive end date from DataInicio, e.g. start
			// 10 Jan with 30 days gives 8 Feb. If DataInicio is still MinValue the value is
			// dropped, so the start field must be assigned first.
			if (objeto.GetType() == typeof(CalculoFerias) && campo.BindingProperty == "DiasGozo")
			{
				CalculoFerias calculoFerias = objeto as CalculoFerias;
				if (calculoFerias.DataInicio != DateTime.MinValue)
					calculoFerias.DataTermino = calculoFerias.DataInicio.AddDays(Convert.ToDouble(valor) - 1);

				return;
			}
			else if (objeto.GetType() == typeof(CalculoFerias) && campo.BindingProperty == "DiasAbonoPecuniario")
			{
				CalculoFerias calculoFerias = objeto as CalculoFerias;
				if (calculoFerias.DataInicioAbonoPecuniario != DateTime.MinValue)
				{
					calculoFerias.DataTerminoAbonoPecuniario = calculoFerias.DataInicioAbonoPecuniario.AddDays(Convert.ToDouble(valor) - 1);
					return;
				}
			}

			base.SetValorReflection(objeto, campo, valor);
		}

		protected override void GravaRegistro(WK.Importacao.ISupportImportacao importacao, object obj)
		{
			FeriasImportacao feriasImportacao = obj as FeriasImportacao;

			// Any other object type aborts the record with a generic exception.
			if (feriasImportacao == null)
				throw new Exception("Erro na importação");

			FuncionarioFolhaBiz funcionarioBiz = new FuncionarioFolhaBiz();

			Funcionario funcionario = funcionarioBiz.Le(feriasImportacao.IdFuncionario);

			FuncionarioFolhaInformacaoAdicional informacaoAdicional =
				funcionario.GetInformacaoAdicional(Modulo.Folha)
				as FuncionarioFolhaInformacaoAdicional;

			informacaoAdicional.InicioPeriodoAquisitivoFerias = feriasImportacao.DataInicioPeriodoFerias;

			funcionario.SetInformacaoAdicional(Modulo.Folha, informacaoAdicional);

			// The employee is saved before any vacation data, so a later failure leaves the new
			// period start already written.
			funcionarioBiz.Grava(ref funcionario);

			FeriasBiz feriasBiz = new FeriasBiz();
			ISupportImportacao feriasBizSupport = feriasBiz;

			foreach (FeriasRegistros ferias in feriasImportacao.ArrayFerias)
			{
				// Re-read for each imported group, so records saved in earlier iterations are seen
				// with their added calculations.
				Ferias[] feriasArray = feriasBiz.Busca(feriasImportacao.IdFuncionario);

				for (int index = 0; index < feriasArray.Length; index++)
				{
					// Only stored records whose acquisition start and end both match exactly
					// receive the periods; imported groups without a match are skipped.
					if (feriasArray[index].InicioAquisicao != ferias.InicioAquisicao || feriasArray[index].TerminoAquisicao != ferias.TerminoAquisicao)
						continue;

					foreach (CalculoFerias calculoFerias in ferias.Periodos)
					{
						// The return day is the day after the last vacation day.
						calculoFerias.DataRetorno = calculoFerias.DataTermino.AddDays(1);

						if (calculoFerias.DiasAbonoPecuniario > 0 && calculoFerias.DataInicio != DateTime.MinValue)
						{
							calculoFerias.TotalDiasAbonoInicioFerias = true;
							DateTime aux = calculoFerias.DataTermino;
							// restoDia equals 1 only when the end date has no time part; then
							// the cash-in-lieu range starts the next day, otherwise it starts on
							// the end date itself.
							double restoDia = 1 - aux.TimeOfDay.TotalDays;
							if (!(restoDia == 1))
							{
								calculoFerias.DataInicioAbonoPecuniario = aux;
							}
							else
							{
								calculoFerias.DataInicioAbonoPecuniario = aux.AddDays(1);
							}
							// Inclusive count: 10 days starting 9 Feb end on 18 Feb.
							calculoFerias.DataTerminoAbonoPecuniario = calculoFerias.DataInicioAbonoPecuniario.AddDays((double)calculoFerias.DiasAbonoPecuniario - 1);
						}

						feriasArray[index].AdicionaCalculoFerias(calculoFerias);
						// The whole record is saved once per added calculation, so a group with
						// three periods writes the same Ferias three times.
						feriasBizSupport.Grava(feriasArray[index]);
					}
				}
			}
		}
	}

	[ComVisible(false)]
	[Serializable]
	class FeriasImportacao : ICloneable
	{
		private uint idFuncionario;
		private DateTime dataInicioPeriodoFerias = DateTime.MinValue;
		/// <summary>
		/// Created on first read of ArrayFerias, so that getter never returns null.
		/// </summary>
		private ArrayList arrayFerias = null;

		public FeriasImportacao() { }

		public FeriasImportacao(FeriasImportacao src)
		{
			// The cast holds because ArrayFerias always returns this ArrayList field; the list is
			// cloned through the helper.
			arrayFerias = WK.CollectionHelper.CloneList(((ArrayList)src.ArrayFerias).ToArray());
			DataInicioPeriodoFerias = src.DataInicioPeriodoFerias;
			IdFuncionario = src.IdFuncionario;
		}

		public uint IdFuncionario
		{
			get { return idFuncionario; }
			set { idFuncionario = value; }
		}

		public DateTime DataInicioPeriodoFerias
		{
			get { return dataInicioPeriodoFerias; }
			set { dataInicioPeriodoFerias = value; }
		}
		
		public System.Collections.IEnumerable ArrayFerias
		{
			get
			{
				if (arrayFerias == null)
					arrayFerias = new ArrayList();
				return arrayFerias;
			}
		}

		#region ICloneable Members

		object ICloneable.Clone()
		{
			return new FeriasImportacao(this);
		}

		#endregion
	}

	class FeriasRegistros : Ferias
	{
		private ArrayList periodos;

		public ArrayList Periodos
		{
			get
			{
				if (periodos == null)
					periodos = new ArrayList();
				return periodos;
			}
			set { periodos = value; }
		}

		#region Construtores

		public FeriasRegistros() { }

		public FeriasRegistros(FeriasRegistros src)
			: base(src)
		{
			// Assigns the source's list instance, so both objects share the same periods.
			Periodos = src.Periodos;
		}

		#endregion
	}
}
