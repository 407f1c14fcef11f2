// Stand-in do framework WK: janela do histórico de lotações (terceiros) de um empregado.
using System.Linq;
using WK.Radar.Data;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	public class TerceiroHistoricoForm : HistoricoCampoForm
	{
		public TerceiroHistoricoForm(Funcionario funcionario, string titulo, TerceiroFiltro filtro, bool somenteLeitura) : base(funcionario, titulo) { }
		public TerceiroHistoricoForm() { }

		protected override string Descricao(ushort id)
		{
			if (EmpresaAberta == null)
				return null;
			ContribuinteIndividual registro = RadarDados.Le<ContribuinteIndividual>(EmpresaAberta, "terceiros").FirstOrDefault(r => r.Id == id);
			return registro == null ? null : registro.Nome;
		}
	}
}
