// Stand-in do framework WK: janela com o histórico dos afastamentos do funcionário num período aquisitivo.
using System;
using System.Drawing;
using System.Windows.Forms;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Windows
{
	public class AfastamentoHistoricoForm : Form
	{
		private readonly DataGridView grid = new DataGridView();

		public AfastamentoHistoricoForm(HistoricoAfastamento[] historicos)
		{
			Text = "Histórico de Afastamentos";
			ClientSize = new Size(480, 260);
			StartPosition = FormStartPosition.CenterParent;
			MinimizeBox = MaximizeBox = false;
			grid.Dock = DockStyle.Fill;
			grid.ReadOnly = true;
			grid.AllowUserToAddRows = grid.AllowUserToDeleteRows = false;
			grid.RowHeadersVisible = false;
			grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			grid.Columns.Add("inicio", "Início");
			grid.Columns.Add("termino", "Término");
			grid.Columns.Add("dias", "Dias");
			grid.Columns.Add("motivo", "Motivo");
			grid.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			foreach (HistoricoAfastamento h in historicos ?? new HistoricoAfastamento[0])
				grid.Rows.Add(h.DataInicio.ToString("dd/MM/yyyy"),
					h.DataTermino == DateTime.MinValue ? "" : h.DataTermino.ToString("dd/MM/yyyy"),
					h.DiasNoPeriodo(h.DataInicio, h.DataTermino == DateTime.MinValue ? DateTime.Today : h.DataTermino),
					h.Motivo);
			Button fechar = new Button();
			fechar.Text = "&Fechar";
			fechar.DialogResult = DialogResult.Cancel;
			fechar.Dock = DockStyle.Bottom;
			Controls.Add(grid);
			Controls.Add(fechar);
			CancelButton = fechar;
		}

		public DataGridView Grid
		{
			get { return grid; }
		}
	}
}
