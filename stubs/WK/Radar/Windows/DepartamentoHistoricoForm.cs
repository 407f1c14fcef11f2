// Stand-in do framework WK: janela do histórico de departamentos de um empregado.
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	public class DepartamentoHistoricoForm : HistoricoCampoForm
	{
		public DepartamentoHistoricoForm(Funcionario funcionario, bool somenteLeitura) : base(funcionario, "Histórico de Departamentos") { }
		public DepartamentoHistoricoForm() { }

		protected override string Descricao(ushort id)
		{
			return Descricao<Departamento>("departamentos", r => r.Id == id, r => r.Nome);
		}
	}
}
