// Stand-in do framework WK: caixa do código da filial da empresa aberta: mostra o nome no rótulo de descrição e avisa
// a troca (RegistroChanged).
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using WK.Radar.Data;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	public class FilialTextBox : TextBox
	{
		public bool GeneroMasculino { get; set; }

		/// <summary>Só a matriz pode ser escolhida.</summary>
		public bool SomenteMatriz { get; set; }

		private ushort idFilial;
		private Filial filial;

		/// <summary>Código da filial mostrada (0: nenhuma). Pô-lo sempre avisa RegistroChanged.</summary>
		[Browsable(false)]
		public ushort IdFilial
		{
			get { return idFilial; }
			set
			{
				filial = value == 0 || RadarInstance.EmpresaAtual == null ? null :
					RadarDados.Le<Filial>(RadarInstance.EmpresaAtual.Empresa, FuncionarioDataService.Filiais).FirstOrDefault(f => f.Id == value);
				idFilial = filial == null ? (ushort)0 : value;
				Text = filial == null ? "" : filial.Id.ToString();
				if (DescricaoLabel != null)
					DescricaoLabel.Text = filial == null ? "" : filial.Nome;
				if (RegistroChanged != null)
					RegistroChanged(this, EventArgs.Empty);
			}
		}

		public event EventHandler RegistroChanged;

		public Label DescricaoLabel { get; set; }

		/// <summary>Botão acionado pelo Enter na caixa.</summary>
		public Button AcceptButton { get; set; }

		/// <summary>Aceita só dígitos.</summary>
		public bool Numerico { get; set; }

		[Browsable(false)]
		public Filial FilialSelecionada
		{
			get { return filial; }
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			if (Numerico && !Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
				e.Handled = true;
			base.OnKeyPress(e);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if (e.KeyCode == Keys.Enter && AcceptButton != null)
			{
				OnValidating(new CancelEventArgs());
				AcceptButton.PerformClick();
			}
		}

		protected override void OnValidating(CancelEventArgs e)
		{
			base.OnValidating(e);
			ushort codigo;
			ushort.TryParse(Text.Trim(), out codigo);
			if (codigo != idFilial)
				IdFilial = codigo;
		}
	}
}
