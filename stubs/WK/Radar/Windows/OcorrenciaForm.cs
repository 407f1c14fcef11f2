// Stand-in do framework WK: janela com as ocorrências de um processo, nas colunas dadas (pelo MappingName).
using System.Drawing;
using System.Windows.Forms;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	public class OcorrenciaForm : Form
	{
		public static void MostraOcorrencias(OcorrenciaCollection ocorrencias, Control owner)
		{
			MostraOcorrencias(ocorrencias, new WKGridColumnCollection(new[] { new WKGridColumn("Registro", 180, "Empresa"), new WKGridColumn("Ocorrência", 320, "Message") }), owner);
		}

		private readonly DataGridView ocorrenciasGrid;

		public OcorrenciaForm()
		{
			Text = "Ocorrências";
			Name = "OcorrenciaForm";
			Size = new Size(520, 320);
			StartPosition = FormStartPosition.CenterParent;
			ShowInTaskbar = false;
			ocorrenciasGrid = new DataGridView { Dock = DockStyle.Fill, Name = "ocorrenciasGrid", ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false };
			Controls.Add(ocorrenciasGrid);
		}

		public DataGridView OcorrenciasGrid
		{
			get { return ocorrenciasGrid; }
		}

		/// <summary>Mostra as ocorrências, uma por linha, nas colunas dadas.</summary>
		public static void MostraOcorrencias(OcorrenciaCollection ocorrencias, WKGridColumnCollection colunas, Control owner)
		{
			OcorrenciaForm janela = new OcorrenciaForm();
			foreach (WKGridColumn coluna in colunas)
				janela.ocorrenciasGrid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = coluna.Text, Width = coluna.DefaultWidth > 0 ? coluna.DefaultWidth : 100 });
			foreach (OcorrenciaException ocorrencia in ocorrencias)
			{
				object[] valores = new object[colunas.Count];
				for (int i = 0; i < colunas.Count; i++)
					valores[i] = string.IsNullOrEmpty(colunas[i].MappingName) ? "" : Propriedade.Texto(Propriedade.Le(ocorrencia, colunas[i].MappingName));
				janela.ocorrenciasGrid.Rows.Add(valores);
			}
			Form dono = owner == null ? null : owner.FindForm();
			if (dono != null && !dono.IsDisposed)
				janela.Show(dono);
			else
				janela.Show();
		}
	}
}
