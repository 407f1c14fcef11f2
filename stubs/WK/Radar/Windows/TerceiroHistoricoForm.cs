// Stand-in do framework WK: janela do histórico de lotações (terceiros) de um empregado.
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	public class TerceiroHistoricoForm : HistoricoCampoForm
	{
		public TerceiroHistoricoForm(Funcionario funcionario, string titulo, TerceiroFiltro filtro, bool somenteLeitura) : base(funcionario, titulo) { }
		public TerceiroHistoricoForm() { }

		protected override string Descricao(ushort id)
		{
			return Descricao<ContribuinteIndividual>("terceiros", r => r.Id == id, r => r.Nome);
		}
	}
}
