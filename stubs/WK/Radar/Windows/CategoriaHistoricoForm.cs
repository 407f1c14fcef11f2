// Stand-in do framework WK: janela do histórico de categorias de um empregado.
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	public class CategoriaHistoricoForm : HistoricoCampoForm
	{
		public CategoriaHistoricoForm(Funcionario funcionario, bool somenteLeitura) : base(funcionario, "Histórico de Categorias") { }
		public CategoriaHistoricoForm() { }

		protected override string Descricao(ushort id)
		{
			return Descricao<Categoria>("categorias", r => r.Codigo == id, r => r.Descricao);
		}
	}
}
