// Stand-in do framework WK: janela do histórico de sindicatos de um empregado.
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	public class SindicatoHistoricoForm : HistoricoCampoForm
	{
		public SindicatoHistoricoForm(Funcionario funcionario, bool somenteLeitura) : base(funcionario, "Histórico de Sindicatos") { }
		public SindicatoHistoricoForm() { }

		protected override string Descricao(ushort id)
		{
			return Descricao<WK.Radar.Folha.Objetos.SindicatoEmpregados>("sindicatos", r => r.Id == id, r => r.Nome);
		}
	}
}
