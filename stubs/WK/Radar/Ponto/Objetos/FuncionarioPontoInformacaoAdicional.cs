// Stand-in do módulo Ponto (WK.Radar.Ponto.Objetos): informações do funcionário próprias do ponto.
using System;
using WK.Radar.Objetos;

namespace WK.Radar.Ponto.Objetos
{
	[Serializable]
	public class FuncionarioPontoInformacaoAdicional : FuncionarioInformacaoAdicional
	{
		public FuncionarioPontoInformacaoAdicional()
		{
			Modulo = Modulo.Ponto;
		}

		/// <summary>Informações do ponto do funcionário (ou do histórico); marcaPonto: o funcionário marca ponto.</summary>
		public FuncionarioPontoInformacaoAdicional(Funcionario funcionario, bool marcaPonto) : this()
		{
			Funcionario = funcionario;
			MarcaPonto = marcaPonto;
		}

		public FuncionarioPontoInformacaoAdicional(FuncionarioPontoInformacaoAdicional origem) : base(origem)
		{
			MarcaPonto = origem.MarcaPonto;
		}

		public bool MarcaPonto { get; set; }
	}
}
