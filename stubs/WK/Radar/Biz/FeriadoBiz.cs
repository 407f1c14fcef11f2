// Stand-in do framework WK: feriados das filiais da empresa (feriados.xml) e os dias úteis (segunda a sexta, fora os feriados).
using System;
using System.Collections.Generic;
using System.Linq;
using WK.Radar.Data;
using WK.Radar.Objetos;

namespace WK.Radar.Biz
{
	public class FeriadoBiz
	{
		public const string Arquivo = "feriados";

		public FeriadoBiz(AbreEmpresaResult empresa)
		{
			Empresa = empresa;
		}

		public AbreEmpresaResult Empresa { get; set; }

		private List<Feriado> Feriados(ushort idFilial)
		{
			return RadarDados.Le<Feriado>(Empresa.Empresa, Arquivo).Where(f => f.IdFilial == 0 || f.IdFilial == idFilial).ToList();
		}

		/// <summary>Feriado da filial nesta data (não os do calendário).</summary>
		public bool EhFeriado(ushort idFilial, DateTime data)
		{
			return Feriados(idFilial).Any(f => !f.Anual && f.Data.Date == data.Date);
		}

		/// <summary>Feriado do calendário (todo ano no mesmo dia e mês) da filial.</summary>
		public bool EhFeriadoCalendario(ushort idFilial, DateTime data)
		{
			return Feriados(idFilial).Any(f => f.Anual && f.Data.Day == data.Day && f.Data.Month == data.Month);
		}

		/// <summary>A própria data se é dia útil da filial; senão o dia útil mais próximo antes (anterior) ou depois.</summary>
		public DateTime GetDiaUtil(ushort idFilial, DateTime data, bool diaMaisProximo, bool anterior)
		{
			List<Feriado> feriados = Feriados(idFilial);
			DateTime dia = data.Date;
			for (int i = 0; i < 366; i++, dia = dia.AddDays(anterior ? -1 : 1))
				if (dia.DayOfWeek != DayOfWeek.Saturday && dia.DayOfWeek != DayOfWeek.Sunday &&
					!feriados.Any(f => f.Anual ? (f.Data.Day == dia.Day && f.Data.Month == dia.Month) : f.Data.Date == dia))
					return dia;
			return data.Date;
		}
	}
}
