// Stand-in do framework WK: janela do histórico de ocorrências de um empregado.
using System.Linq;
using WK.Radar.Data;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	public class OcorrenciaHistoricoForm : HistoricoCampoForm
	{
		public OcorrenciaHistoricoForm(Funcionario funcionario, bool somenteLeitura) : base(funcionario, "Histórico de Ocorrências") { }
		public OcorrenciaHistoricoForm() { }

		protected override string Descricao(ushort id)
		{
			if (EmpresaAberta == null)
				return null;
			Ocorrencia registro = RadarDados.Le<Ocorrencia>(EmpresaAberta, "ocorrencias").FirstOrDefault(r => r.Codigo == id);
			return registro == null ? null : registro.Descricao;
		}
	}
}
