// Stand-in do framework WK: janela do histórico de escalas de um empregado.
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	public class EscalasHistoricoForm : HistoricoCampoForm
	{
		public EscalasHistoricoForm(Funcionario funcionario, bool somenteLeitura, bool comTurma) : base(funcionario, "Histórico de Escalas") { }
		public EscalasHistoricoForm() { }

		protected override string Descricao(ushort id)
		{
			return Descricao<Escala>("escalas", r => r.Id == id, r => r.Descricao);
		}
	}
}
