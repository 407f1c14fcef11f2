// Stand-in do framework WK: ocorrência do cálculo de um funcionário (registrada, sem parar o processo).
using System;
using WK.Radar.Objetos;

namespace WK.Radar.Folha.Biz.Ocorrencias
{
	[Serializable]
	public class OcorrenciaCalculoException : OcorrenciaException
	{
		public OcorrenciaCalculoException(string empresa, string message) : base(empresa, message)
		{
		}
	}
}
