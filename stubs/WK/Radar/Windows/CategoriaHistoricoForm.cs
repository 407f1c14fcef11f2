// Stand-in do framework WK: janela do histórico de categorias de um empregado.
using System.Linq;
using WK.Radar.Data;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	public class CategoriaHistoricoForm : HistoricoCampoForm
	{
		public CategoriaHistoricoForm(Funcionario funcionario, bool somenteLeitura) : base(funcionario, "Histórico de Categorias") { }
		public CategoriaHistoricoForm() { }

		protected override string Descricao(ushort id)
		{
			if (EmpresaAberta == null)
				return null;
			Categoria registro = RadarDados.Le<Categoria>(EmpresaAberta, "categorias").FirstOrDefault(r => r.Codigo == id);
			return registro == null ? null : registro.Descricao;
		}
	}
}
