// Stand-in do framework WK: caixa de escolha de TipoRegimeCasamento.
using System;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	public class TipoRegimeCasamentoComboBox : BaseEnumComboBox
	{
		public TipoRegimeCasamentoComboBox()
		{
			EnumType = typeof(TipoRegimeCasamento);
		}

		public TipoRegimeCasamento TipoRegimeCasamentoSelecionado
		{
			get { return Valor<TipoRegimeCasamento>(); }
			set { SelectedEnumValue = value; }
		}

	}
}
