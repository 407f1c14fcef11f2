// Stand-in do framework WK: grade das observações do funcionário.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	public class ObservacaoFuncionarioGrid : WKGrid
	{
		public ObservacaoFuncionarioGrid()
		{
			Columns.Add(new WKGridColumn("Observação", 400, "Observacao"));
			Columns.Add(new WKGridColumn("eSocial", 60, "eSocial"));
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
