// Stand-in do framework WK: regras de negócio das tabelas de eventos da folha.
namespace WK.Radar.Folha.Biz
{
	public class TabelaEventoBiz
	{
		public TabelaEventoBiz()
		{
		}

		public TabelaEventoBiz(AbreEmpresaResult empresa)
		{
			Empresa = empresa;
		}

		public AbreEmpresaResult Empresa { get; set; }
	}
}
