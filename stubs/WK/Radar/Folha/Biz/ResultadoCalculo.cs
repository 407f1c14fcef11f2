// Stand-in do framework WK: resultado de um cálculo da folha numa empresa (folhas, provisões, ocorrências).
using System;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;

namespace WK.Radar.Folha.Biz
{
	[Serializable]
	public class ResultadoCalculo
	{
		public ResultadoCalculo(AbreEmpresaResult empresa)
		{
			Empresa = empresa;
		}

		public AbreEmpresaResult Empresa { get; private set; }

		public FolhaFuncionarioCollection FolhasFuncionario { get; set; } = new FolhaFuncionarioCollection();

		/// <summary>As folhas rateadas pelos centros de custo dos funcionários.</summary>
		public FolhaFuncionarioCollection FolhasFuncionarioCentroCusto { get; set; } = new FolhaFuncionarioCollection();

		public ProvisaoCollection Provisoes { get; set; } = new ProvisaoCollection();

		public ProvisaoCollection ProvisoesCentroCusto { get; set; } = new ProvisaoCollection();

		/// <summary>Funcionários não calculados e outros avisos.</summary>
		public OcorrenciaCollection Ocorrencias { get; set; } = new OcorrenciaCollection();

		/// <summary>Erro que parou o cálculo da empresa; null se não houve.</summary>
		public Exception CalculoException { get; set; }

		public bool OcorreuErro
		{
			get { return CalculoException != null; }
		}
	}
}
