// Stand-in do framework WK: contrato de trabalho por prazo determinado (dias, término, tipo e objeto da contratação).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WK.Radar.Objetos
{
	[Serializable]
	public class ContratoInfo
	{
		public int QtdDiasContrato { get; set; }
		public DateTime DataTerminoContrato { get; set; }
		public TipoContrato TipoContrato { get; set; }
		public string ObjetoContratacao { get; set; }
	}
}
