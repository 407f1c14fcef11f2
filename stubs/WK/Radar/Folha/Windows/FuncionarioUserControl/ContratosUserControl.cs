// Stand-in do módulo Folha (WK.Radar.Folha.Windows): pasta do contrato de trabalho (tipo, dias, término).
using System;
using WK.Radar.Objetos;
using WK.Radar.Windows;

namespace WK.Radar.Folha.Windows.FuncionarioUserControl
{
	public class ContratosUserControl : FuncionarioDataUserControl
	{
		/// <summary>Contrato informado pela admissão preliminar.</summary>
		public ContratoInfo Contrato { get; private set; } = new ContratoInfo();

		public void AtualizaInformacaoContratoAdmPreliminar(ContratoInfo contrato)
		{
			Contrato = contrato;
			OnTipoContratoChanged(contrato.TipoContrato);
		}

		protected override string Resumo(Funcionario funcionario)
		{
			return "Admissão: " + (funcionario.DataAdmissao == DateTime.MinValue ? "" : funcionario.DataAdmissao.ToString("dd/MM/yyyy"))
				+ (Contrato.QtdDiasContrato > 0 ? "   Contrato de " + Contrato.QtdDiasContrato + " dias" : "");
		}
	}
}
