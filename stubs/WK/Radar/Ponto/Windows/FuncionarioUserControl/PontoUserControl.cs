// Stand-in do módulo Ponto (WK.Radar.Ponto.Windows): pasta do ponto do funcionário (escala e turma) com a marca de quem
// marca ponto, das informações do ponto dele na data, devolvida ao recuperar.
using System;
using System.Drawing;
using System.Windows.Forms;
using WK.Radar.Objetos;
using WK.Radar.Ponto.Objetos;
using WK.Radar.Windows;

namespace WK.Radar.Ponto.Windows.FuncionarioUserControl
{
	public class PontoUserControl : FuncionarioDataUserControl
	{
		private readonly CheckBox marcaPontoCheckBox = new CheckBox { Text = "&Marca ponto", Name = "marcaPontoCheckBox", AutoSize = true, Location = new Point(4, 64) };

		public PontoUserControl()
		{
			Controls.Add(marcaPontoCheckBox);
		}

		/// <summary>Data da última apuração do ponto (os históricos até ela não mudam).</summary>
		public DateTime DataUltimaApuracao { get; private set; }

		public void SetDataUltimaApuracao(DateTime data)
		{
			DataUltimaApuracao = data;
		}

		public override void OnMostraRegistros(Funcionario funcionario, DateTime data)
		{
			FuncionarioPontoInformacaoAdicional informacao = InformacaoNaData<FuncionarioPontoInformacaoAdicional>(funcionario, data, Modulo.Ponto);
			marcaPontoCheckBox.Checked = informacao != null && informacao.MarcaPonto;
			base.OnMostraRegistros(funcionario, data);
		}

		public override void OnRecuperaRegistros(Funcionario funcionario)
		{
			FuncionarioPontoInformacaoAdicional informacao = funcionario.GetInformacaoAdicional(Modulo.Ponto) as FuncionarioPontoInformacaoAdicional;
			if (informacao == null)
				funcionario.SetInformacaoAdicional(Modulo.Ponto, new FuncionarioPontoInformacaoAdicional(funcionario, marcaPontoCheckBox.Checked));
			else
				informacao.MarcaPonto = marcaPontoCheckBox.Checked;
		}

		protected override string Resumo(Funcionario funcionario)
		{
			return "Escala: " + funcionario.IdEscala + "   Turma: " + funcionario.TipoTurmaEscala;
		}
	}
}
