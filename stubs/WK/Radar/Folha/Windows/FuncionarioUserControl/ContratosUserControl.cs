// Stand-in do módulo Folha (WK.Radar.Folha.Windows): pasta do contrato de trabalho: os dias e o término do contrato por
// prazo determinado das informações da folha do funcionário na data (vazios: prazo indeterminado), devolvidos ao recuperar.
using System;
using System.Drawing;
using System.Windows.Forms;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Windows.Forms;

namespace WK.Radar.Folha.Windows.FuncionarioUserControl
{
	public class ContratosUserControl : FuncionarioDataUserControl
	{
		private readonly TextBox diasTextBox = new TextBox { Name = "diasTextBox", MaxLength = 4 };
		private readonly DataTextBox terminoTextBox = new DataTextBox { Name = "terminoTextBox" };

		public ContratosUserControl()
		{
			Controls.Add(new Label { Text = "Dias do contrato:", AutoSize = true, Location = new Point(4, 68) });
			diasTextBox.SetBounds(120, 64, 50, 20);
			Controls.Add(new Label { Text = "Término:", AutoSize = true, Location = new Point(190, 68) });
			terminoTextBox.SetBounds(250, 64, 80, 20);
			Controls.Add(new Label { Text = "(vazios: prazo indeterminado)", AutoSize = true, Location = new Point(340, 68) });
			Controls.AddRange(new Control[] { diasTextBox, terminoTextBox });
		}

		/// <summary>Contrato mostrado (o do funcionário ou o informado pela admissão preliminar).</summary>
		public ContratoInfo Contrato { get; private set; } = new ContratoInfo();

		public void AtualizaInformacaoContratoAdmPreliminar(ContratoInfo contrato)
		{
			Mostra(contrato);
			OnTipoContratoChanged(contrato.TipoContrato);
		}

		public override void OnMostraRegistros(Funcionario funcionario, DateTime data)
		{
			FuncionarioFolhaInformacaoAdicional informacao = InformacaoNaData<FuncionarioFolhaInformacaoAdicional>(funcionario, data, Modulo.Folha);
			Mostra(informacao == null ? null : informacao.Contrato);
			base.OnMostraRegistros(funcionario, data);
		}

		/// <summary>Dias e término informados: o contrato por prazo determinado; sem eles, prazo indeterminado (sem contrato).</summary>
		public override void OnRecuperaRegistros(Funcionario funcionario)
		{
			FuncionarioFolhaInformacaoAdicional informacao = FuncionarioFolhaInformacaoAdicional.LeOuCria(funcionario);
			int dias = (int)Conversao.ParaUint(diasTextBox.Text);
			informacao.Contrato = dias <= 0 && terminoTextBox.Data == DateTime.MinValue ? null : new ContratoInfo
			{
				QtdDiasContrato = dias,
				DataTerminoContrato = terminoTextBox.Data,
				TipoContrato = Contrato.TipoContrato,
				ObjetoContratacao = Contrato.ObjetoContratacao
			};
		}

		private void Mostra(ContratoInfo contrato)
		{
			Contrato = contrato ?? new ContratoInfo();
			diasTextBox.Text = Contrato.QtdDiasContrato > 0 ? Contrato.QtdDiasContrato.ToString() : "";
			terminoTextBox.Data = Contrato.DataTerminoContrato;
		}

		protected override string Resumo(Funcionario funcionario)
		{
			return "Admissão: " + (funcionario.DataAdmissao == DateTime.MinValue ? "" : funcionario.DataAdmissao.ToString("dd/MM/yyyy"))
				+ (Contrato.QtdDiasContrato > 0 ? "   Contrato de " + Contrato.QtdDiasContrato + " dias" : "");
		}
	}
}
