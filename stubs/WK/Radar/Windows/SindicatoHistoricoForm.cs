// Stand-in do framework WK: janela do histórico de sindicatos de um empregado.
using System.Linq;
using WK.Radar.Data;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	public class SindicatoHistoricoForm : HistoricoCampoForm
	{
		public SindicatoHistoricoForm(Funcionario funcionario, bool somenteLeitura) : base(funcionario, "Histórico de Sindicatos") { }
		public SindicatoHistoricoForm() { }

		protected override string Descricao(ushort id)
		{
			if (EmpresaAberta == null)
				return null;
			WK.Radar.Folha.Objetos.SindicatoEmpregados registro = RadarDados.Le<WK.Radar.Folha.Objetos.SindicatoEmpregados>(EmpresaAberta, "sindicatos").FirstOrDefault(r => r.Id == id);
			return registro == null ? null : registro.Nome;
		}
	}
}
