// Stand-in do framework WK: ocorrência de um processo (mensagem a mostrar ao usuário, sem parar o processo).
using System;

namespace WK.Radar.Objetos
{
	[Serializable]
	public class OcorrenciaException : Exception
	{
		public OcorrenciaException(string empresa, string message) : base(message)
		{
			Empresa = empresa;
		}

		public string Empresa { get; private set; }

		public Funcionario Funcionario { get; set; }
	}
}
