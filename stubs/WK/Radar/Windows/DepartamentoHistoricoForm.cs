// Stand-in do framework WK: janela do histórico de departamentos de um empregado.
using System.Linq;
using WK.Radar.Data;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	public class DepartamentoHistoricoForm : HistoricoCampoForm
	{
		public DepartamentoHistoricoForm(Funcionario funcionario, bool somenteLeitura) : base(funcionario, "Histórico de Departamentos") { }
		public DepartamentoHistoricoForm() { }

		protected override string Descricao(ushort id)
		{
			if (EmpresaAberta == null)
				return null;
			Departamento registro = RadarDados.Le<Departamento>(EmpresaAberta, "departamentos").FirstOrDefault(r => r.Id == id);
			return registro == null ? null : registro.Nome;
		}
	}
}
