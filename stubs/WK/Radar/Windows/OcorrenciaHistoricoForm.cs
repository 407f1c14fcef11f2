// Stand-in do framework WK: janela do histórico de ocorrências de um empregado.
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	public class OcorrenciaHistoricoForm : HistoricoCampoForm
	{
		public OcorrenciaHistoricoForm(Funcionario funcionario, bool somenteLeitura) : base(funcionario, "Histórico de Ocorrências") { }
		public OcorrenciaHistoricoForm() { }

		protected override string Descricao(ushort id)
		{
			return Descricao<Ocorrencia>("ocorrencias", r => r.Codigo == id, r => r.Descricao);
		}
	}
}
