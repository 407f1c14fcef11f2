// Stand-in do framework WK: janela do histórico de centros de custo de um empregado.
using System.Linq;
using WK.Radar.Data;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	public class CentroCustoHistoricoForm : HistoricoCampoForm
	{
		public CentroCustoHistoricoForm(Funcionario funcionario, bool somenteLeitura) : base(funcionario, "Histórico de Centros de Custo") { }
		public CentroCustoHistoricoForm() { }

		protected override string Descricao(ushort id)
		{
			if (EmpresaAberta == null)
				return null;
			CentroCusto registro = RadarDados.Le<CentroCusto>(EmpresaAberta, "centroscusto").FirstOrDefault(r => r.Id == id);
			return registro == null ? null : registro.Descricao;
		}
	}
}
