// Stand-in do framework WK: base dos serviços de negócio da folha (a empresa e as suas propriedades gerais de movimentação).
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Biz
{
	public class FolhaBaseBiz
	{
		public FolhaBaseBiz()
		{
		}

		public FolhaBaseBiz(AbreEmpresaResult empresa)
		{
			Empresa = empresa;
		}

		public AbreEmpresaResult Empresa { get; set; }

		public PeriodoMovimentacaoBloqueio LePeriodoMovimentacaoBloqueio()
		{
			return new CalculoBiz(Empresa).LePeriodoMovimentacaoBloqueio();
		}

		public PeriodosEmpresarial GetPeriodosEmpresarial()
		{
			return new CalculoBiz(Empresa).GetPeriodosEmpresarial();
		}
	}
}
