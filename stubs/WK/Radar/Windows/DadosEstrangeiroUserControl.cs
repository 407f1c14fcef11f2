// Stand-in do framework WK: pasta dos dados do trabalhador estrangeiro (chegada, visto, RNE, família no Brasil).
using System;
using System.Drawing;
using System.Windows.Forms;
using WK.Radar.Objetos;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

namespace WK.Radar.Windows
{
	/// <summary>
	/// Arrival date, visa type, RNE and two family check boxes sit in one column. OnMostraRegistros
	/// loads them from the employee's DadosEstrangeiro, using blank defaults when the employee or
	/// the data is null. OnRecuperaRegistros replaces that object with a new one holding trimmed
	/// texts. HabilitaCampos toggles every child control, labels included.
	/// </summary>
	public class DadosEstrangeiroUserControl : UserControl
	{
		private readonly DataTextBox chegadaTextBox = new DataTextBox { Name = "chegadaTextBox" };
		private readonly TextBox vistoTextBox = new TextBox { Name = "vistoTextBox" };
		private readonly TextBox rneTextBox = new TextBox { Name = "rneTextBox" };
		private readonly CheckBox casadoCheckBox = new CheckBox { Name = "casadoCheckBox", Text = "Casado(a) com brasileiro(a)", AutoSize = true };
		private readonly CheckBox filhosCheckBox = new CheckBox { Name = "filhosCheckBox", Text = "Tem filhos brasileiros", AutoSize = true };

		public DadosEstrangeiroUserControl()
		{
			int y = 8;
			foreach (var campo in new Tuple<string, Control>[] { Tuple.Create("Chegada ao Brasil:", (Control)chegadaTextBox), Tuple.Create("Tipo de visto:", (Control)vistoTextBox), Tuple.Create("RNE:", (Control)rneTextBox) })
			{
				Controls.Add(new Label { Text = campo.Item1, Location = new Point(8, y + 3), AutoSize = true });
				campo.Item2.Location = new Point(140, y);
				campo.Item2.Width = 160;
				Controls.Add(campo.Item2);
				y += 26;
			}
			casadoCheckBox.Location = new Point(140, y);
			filhosCheckBox.Location = new Point(140, y + 24);
			Controls.Add(casadoCheckBox);
			Controls.Add(filhosCheckBox);
		}

		public TipoNacionalidade TipoNacionalidade { get; private set; }

		/// <summary>Validador da tela (os campos daqui entram nas validações dela).</summary>
		public FormValidator FormValidator { get; private set; }

		public void SetFormValidator(FormValidator formValidator)
		{
			FormValidator = formValidator;
		}

		public void SetaTipoNacionalidadeSelecionado(TipoNacionalidade tipo)
		{
			TipoNacionalidade = tipo;
		}

		public void HabilitaCampos(bool habilitar)
		{
			foreach (Control controle in Controls)
				controle.Enabled = habilitar;
		}

		public void LimpaCampoEstrangeiro()
		{
			chegadaTextBox.Data = DateTime.MinValue;
			vistoTextBox.Text = rneTextBox.Text = "";
			casadoCheckBox.Checked = filhosCheckBox.Checked = false;
		}

		public void OnMostraRegistros(Funcionario funcionario, DateTime data)
		{
			DadosEstrangeiro dados = funcionario == null || funcionario.DadosEstrangeiro == null ? new DadosEstrangeiro() : funcionario.DadosEstrangeiro;
			chegadaTextBox.Data = dados.DataChegada;
			vistoTextBox.Text = dados.TipoVisto;
			rneTextBox.Text = dados.RNE;
			casadoCheckBox.Checked = dados.CasadoComBrasileiro;
			filhosCheckBox.Checked = dados.FilhosBrasileiros;
		}

		public void OnRecuperaRegistros(Funcionario funcionario)
		{
			funcionario.DadosEstrangeiro = new DadosEstrangeiro
			{
				DataChegada = chegadaTextBox.Data,
				TipoVisto = vistoTextBox.Text.Trim(),
				RNE = rneTextBox.Text.Trim(),
				CasadoComBrasileiro = casadoCheckBox.Checked,
				FilhosBrasileiros = filhosCheckBox.Checked
			};
		}
	}
}
