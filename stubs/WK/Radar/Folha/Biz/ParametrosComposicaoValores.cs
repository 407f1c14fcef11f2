// Stand-in do framework WK: parâmetros da composição dos valores da folha de um cálculo.
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Biz
{
	public class ParametrosComposicaoValores
	{
		public ParametrosComposicaoValores(AbreEmpresaResult empresa)
		{
			Empresa = empresa;
		}

		public AbreEmpresaResult Empresa { get; private set; }

		public Calculo Calculo { get; set; }

		public FolhaFuncionarioCollection FolhaFuncionarioCollection { get; set; }
	}
}
