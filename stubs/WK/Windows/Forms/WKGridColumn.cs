// Stand-in do framework WK: coluna do WKGrid (título, largura e a propriedade do registro que mostra).
using System;
using System.Collections.ObjectModel;
using Syncfusion.Windows.Forms.Grid;

namespace WK.Windows.Forms
{
	public class WKGridColumn
	{
		public WKGridColumn()
		{
			Visible = true;
		}

		public WKGridColumn(string text, int width, string mappingName) : this()
		{
			Text = text;
			DefaultWidth = width;
			MappingName = mappingName;
		}

		public string Text { get; set; }

		/// <summary>Propriedade do registro (pode ter pontos: "Competencia.DataInicial"); nula quando LoadCellStyle preenche.</summary>
		public string MappingName { get; set; }

		public int DefaultWidth { get; set; }

		public GridHorizontalAlignment HorizontalAlignment { get; set; }

		/// <summary>Falso quando o usuário oculta a coluna (Configurar Lista).</summary>
		public bool Visible { get; set; }
	}

	public class WKGridColumnCollection : Collection<WKGridColumn>
	{
		public WKGridColumnCollection()
		{
		}

		public WKGridColumnCollection(WKGridColumn[] colunas)
		{
			AddRange(colunas);
		}

		public void AddRange(WKGridColumn[] colunas)
		{
			foreach (WKGridColumn coluna in colunas)
				Add(coluna);
		}
	}
}
