// Stand-in do framework WK: janela do histórico de vínculos de um empregado.
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	public class VinculoHistoricoForm : HistoricoCampoForm
	{
		public VinculoHistoricoForm(Funcionario funcionario, bool somenteLeitura) : base(funcionario, "Histórico de Vínculos") { }
		public VinculoHistoricoForm() { }

		protected override string Descricao(ushort id)
		{
			return Descricao<Vinculo>("vinculos", r => r.Codigo == id, r => r.Descricao);
		}
	}
}
