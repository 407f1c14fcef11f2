// Stand-in do framework WK: janela do histórico de vínculos de um empregado.
using System.Linq;
using WK.Radar.Data;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	public class VinculoHistoricoForm : HistoricoCampoForm
	{
		public VinculoHistoricoForm(Funcionario funcionario, bool somenteLeitura) : base(funcionario, "Histórico de Vínculos") { }
		public VinculoHistoricoForm() { }

		protected override string Descricao(ushort id)
		{
			if (EmpresaAberta == null)
				return null;
			Vinculo registro = RadarDados.Le<Vinculo>(EmpresaAberta, "vinculos").FirstOrDefault(r => r.Codigo == id);
			return registro == null ? null : registro.Descricao;
		}
	}
}
