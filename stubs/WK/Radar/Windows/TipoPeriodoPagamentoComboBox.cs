// Stand-in do framework WK: caixa de escolha de TipoPeriodoPagamento.
using System;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	public class TipoPeriodoPagamentoComboBox : BaseEnumComboBox
	{
		public TipoPeriodoPagamentoComboBox()
		{
			EnumType = typeof(TipoPeriodoPagamento);
		}

		public TipoPeriodoPagamento TipoPeriodoPagamentoSelecionado
		{
			get { return Valor<TipoPeriodoPagamento>(); }
			set { SelectedEnumValue = value; }
		}

	}
}
