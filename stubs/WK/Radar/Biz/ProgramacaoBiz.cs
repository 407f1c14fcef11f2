// Stand-in do framework WK: regras de negócio da programação (escalas programadas) dos funcionários.
namespace WK.Radar.Biz
{
	public class ProgramacaoBiz
	{
		public ProgramacaoBiz() : this(RadarInstance.EmpresaAtual)
		{
		}

		public ProgramacaoBiz(AbreEmpresaResult empresa)
		{
			Empresa = empresa;
		}

		public AbreEmpresaResult Empresa { get; set; }

		public void Dispose()
		{
		}
	}
}
