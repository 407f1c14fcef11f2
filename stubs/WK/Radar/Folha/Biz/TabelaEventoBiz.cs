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

		/// <summary>A empresa tem a tabela de eventos (a padrão) gravada.</summary>
		public bool TabelaPadraoEstaAtualizada()
		{
			return new WK.Radar.Folha.Data.EventoDataService().Busca(Empresa ?? RadarInstance.EmpresaAtual).Length > 0;
		}
	}
}
