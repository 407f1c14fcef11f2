// Stand-in do módulo Ponto (WK.Radar.Ponto.Windows): pasta do ponto do funcionário (escala e turma).
using System;
using WK.Radar.Objetos;
using WK.Radar.Windows;

namespace WK.Radar.Ponto.Windows.FuncionarioUserControl
{
	public class PontoUserControl : FuncionarioDataUserControl
	{
		/// <summary>Data da última apuração do ponto (os históricos até ela não mudam).</summary>
		public DateTime DataUltimaApuracao { get; private set; }

		public void SetDataUltimaApuracao(DateTime data)
		{
			DataUltimaApuracao = data;
		}

		protected override string Resumo(Funcionario funcionario)
		{
			return "Escala: " + funcionario.IdEscala + "   Turma: " + funcionario.TipoTurmaEscala;
		}
	}
}
