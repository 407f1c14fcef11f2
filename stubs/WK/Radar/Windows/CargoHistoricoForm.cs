// Stand-in do framework WK: janela do histórico de cargos de um empregado.
using System.Linq;
using WK.Radar.Data;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	public class CargoHistoricoForm : HistoricoCampoForm
	{
		public CargoHistoricoForm(Funcionario funcionario, bool somenteLeitura) : base(funcionario, "Histórico de Cargos") { }
		public CargoHistoricoForm() { }

		protected override string Descricao(ushort id)
		{
			if (EmpresaAberta == null)
				return null;
			Cargo registro = RadarDados.Le<Cargo>(EmpresaAberta, "cargos").FirstOrDefault(r => r.Id == id);
			return registro == null ? null : registro.Descricao;
		}
	}
}
