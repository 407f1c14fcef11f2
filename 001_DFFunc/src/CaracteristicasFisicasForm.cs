/*
 * Dialog that shows and edits the physical-characteristics fields of InfoFP through a
 * FormDataBinder supplied from outside. SetDataBinder has to run before the form loads, because it
 * is the only place DataBinder is assigned and the five controls are bound to CorCabelos,
 * CorOlhos, Altura, Peso and Sinais. Load then pushes InfoFP into the controls, and OK pulls the
 * edited values back into InfoFP.
 */
using System;
namespace DFFunc
{
	public partial class CaracteristicasFisicasForm : WK.Radar.Windows.RadarDataForm
	{
		#region Propriedades
		public WK.Windows.Forms.FormDataBinder DataBinder { get; set; }
		public WK.Radar.Objetos.FuncionarioInformacaoAdicional InfoFP { get; set; }
		#endregion

		#region Construtores
		public CaracteristicasFisicasForm()
		{
			InitializeComponent();
		}
		#endregion

		#region Métodos Privados
		private void MostraDadosCaracteristicasFisicas()
		{
			this.DataBinder.Mostra(InfoFP);
		}

		private void RecuperaDadosCaracteristicasFisicas()
		{
			this.DataBinder.Recupera(InfoFP);
		}
		#endregion

		#region Eventos

		private void CaracteristicasFisicasForm_Load(object sender, EventArgs e)
		{
			MostraDadosCaracteristicasFisicas();
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			RecuperaDadosCaracteristicasFisicas();
			// The OK button has no DialogResult of its own, so setting it here is what closes the
			// modal dialog, and only after the values are copied back.
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
		}

		#endregion

		#region Métodos Públicos
		public void SetDataBinder(WK.Windows.Forms.FormDataBinder formDataBinder, string sourceType)
		{
			// Binding happens only for this exact type name; for any other sourceType this call
			// leaves DataBinder and the control bindings untouched.
			if (sourceType.Equals("WK.Radar.Folha.Objetos.FuncionarioFolhaInformacaoAdicional"))
			{
				DataBinder = formDataBinder;

				DataBinder.SetBindProperty(this.corCabelosComboBox, "CorCabelos");
				DataBinder.SetBindProperty(this.corOlhosComboBox, "CorOlhos");
				DataBinder.SetBindProperty(this.alturaTextBox, "Altura");
				DataBinder.SetBindProperty(this.pesoTextBox, "Peso");
				DataBinder.SetBindProperty(this.sinaisCheckBox, "Sinais");
			}
		}
		#endregion
	}
}
