// Stand-in do framework WK: janela do histórico de cargos de um empregado.
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	public class CargoHistoricoForm : HistoricoCampoForm
	{
		public CargoHistoricoForm(Funcionario funcionario, bool somenteLeitura) : base(funcionario, "Histórico de Cargos") { }
		public CargoHistoricoForm() { }

		protected override string Descricao(ushort id)
		{
			return Descricao<Cargo>("cargos", r => r.Id == id, r => r.Descricao);
		}
	}
}
