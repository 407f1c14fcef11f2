// Stand-in do framework WK: janela do histórico de centros de custo de um empregado.
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	public class CentroCustoHistoricoForm : HistoricoCampoForm
	{
		public CentroCustoHistoricoForm(Funcionario funcionario, bool somenteLeitura) : base(funcionario, "Histórico de Centros de Custo") { }
		public CentroCustoHistoricoForm() { }

		protected override string Descricao(ushort id)
		{
			return Descricao<CentroCusto>("centroscusto", r => r.Id == id, r => r.Descricao);
		}
	}
}
