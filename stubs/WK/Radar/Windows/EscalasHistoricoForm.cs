// Stand-in do framework WK: janela do histórico de escalas de um empregado.
using System.Linq;
using WK.Radar.Data;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	public class EscalasHistoricoForm : HistoricoCampoForm
	{
		public EscalasHistoricoForm(Funcionario funcionario, bool somenteLeitura, bool comTurma) : base(funcionario, "Histórico de Escalas") { }
		public EscalasHistoricoForm() { }

		protected override string Descricao(ushort id)
		{
			if (EmpresaAberta == null)
				return null;
			Escala registro = RadarDados.Le<Escala>(EmpresaAberta, "escalas").FirstOrDefault(r => r.Id == id);
			return registro == null ? null : registro.Descricao;
		}
	}
}
