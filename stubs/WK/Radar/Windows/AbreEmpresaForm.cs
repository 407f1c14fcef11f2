// Stand-in do framework WK: diálogo "Abrir Empresa", com as empresas do armazém.
using System;
using System.Windows.Forms;
using WK.Radar.Data;

namespace WK.Radar.Windows
{
	public class AbreEmpresaForm : Form
	{
		private ListBox empresasListBox;
		private Button okButton;
		private Button cancelarButton;

		public AbreEmpresaForm()
		{
			empresasListBox = new ListBox { Dock = DockStyle.Top, Height = 160 };
			okButton = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 130, Top = 170 };
			cancelarButton = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel, Left = 210, Top = 170 };
			empresasListBox.DoubleClick += (s, e) => { DialogResult = DialogResult.OK; };
			Controls.AddRange(new Control[] { empresasListBox, okButton, cancelarButton });
			Text = "Abrir Empresa";
			ClientSize = new System.Drawing.Size(300, 200);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MinimizeBox = MaximizeBox = false;
			AcceptButton = okButton;
			CancelButton = cancelarButton;
			empresasListBox.Items.AddRange(RadarDados.LeEmpresas());
			if (empresasListBox.Items.Count > 0)
				empresasListBox.SelectedIndex = 0;
		}

		public DadosEmpresa EmpresaSelecionada
		{
			get { return empresasListBox.SelectedItem as DadosEmpresa; }
		}
	}
}
