// Stand-in do framework WK: dados do processo de um cadastro (datas, função, usuário, contadores) gravados
// no log de processos da empresa.
using System;
using System.Collections.Generic;
using WK.Radar.Data;

namespace WK.Radar.Windows
{
	public class RadarDataFormRegistroEditor
	{
		public DateTime Data { get; set; }
		public DateTime HoraEntrada { get; set; }
		public DateTime HoraSaida { get; set; }
		public byte Funcao { get; set; }
		public byte FuncaoProcesso { get; set; }
		public uint IdUsuario { get; set; }
		public DateTime DataInicialProcesso { get; set; }
		public DateTime DataFinalProcesso { get; set; }
		public int QtdInclusoes { get; set; }
		public int QtdAlteracoes { get; set; }
		public int QtdExclusoes { get; set; }

		public void SetNuloContadores()
		{
			QtdInclusoes = QtdAlteracoes = QtdExclusoes = 0;
			DataInicialProcesso = DataFinalProcesso = DateTime.MinValue;
		}

		public void SetProcessoData(DateTime data) { Data = data; }
		public void SetProcessoHoraEntrada(DateTime hora) { HoraEntrada = hora; }
		public void SetProcessoHoraSaida(DateTime hora) { HoraSaida = hora; }
		public void SetProcessoFuncao() { FuncaoProcesso = Funcao; }
		public void SetProcessoUsuario(uint idUsuario) { IdUsuario = idUsuario; }

		/// <summary>Alarga o período do processo até incluir a data.</summary>
		public void SetProcessoDataInicialProcesso(DateTime data)
		{
			if (DataInicialProcesso == DateTime.MinValue || data < DataInicialProcesso)
				DataInicialProcesso = data;
		}

		public void SetProcessoDataFinalProcesso(DateTime data)
		{
			if (data > DataFinalProcesso)
				DataFinalProcesso = data;
		}

		public void IncrementaQtdInclusoes() { QtdInclusoes++; }
		public void IncrementaQtdAlteracoes() { QtdAlteracoes++; }
		public void IncrementaQtdExclusoes() { QtdExclusoes++; }

		/// <summary>Acrescenta o processo ao log da empresa aberta.</summary>
		public void GravaProcesso()
		{
			if (!RadarInstance.TemEmpresaAberta)
				return;
			string empresa = RadarInstance.EmpresaAtual.Empresa;
			List<RadarDataFormRegistroEditor> processos = RadarDados.Le<RadarDataFormRegistroEditor>(empresa, "processos");
			processos.Add((RadarDataFormRegistroEditor)MemberwiseClone());
			RadarDados.Grava(empresa, "processos", processos);
		}
	}
}
