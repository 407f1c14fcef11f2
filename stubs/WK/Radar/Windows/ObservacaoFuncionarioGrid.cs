// Stand-in do framework WK: grade das observações do funcionário (as colunas vêm da tela).
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	public class ObservacaoFuncionarioGrid : WKGrid
	{
		/// <summary>As observações removidas (Excluido) não aparecem.</summary>
		protected override bool MostraRegistro(object registro)
		{
			ObservacaoFuncionario observacao = registro as ObservacaoFuncionario;
			return observacao == null || !observacao.Excluido;
		}

		/// <summary>Os itens da lista da grade, do tipo dado.</summary>
		public IEnumerable<T> GetDataSource<T>()
		{
			IEnumerable lista = DataSource as IEnumerable;
			return lista == null ? Enumerable.Empty<T>() : lista.OfType<T>().ToList();
		}

		/// <summary>Quantas linhas a lista tem.</summary>
		public int RowCount
		{
			get { return GridControl.RowCount; }
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}
}
