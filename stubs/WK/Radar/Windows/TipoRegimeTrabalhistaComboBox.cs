// Stand-in do framework WK: caixa de escolha de TipoRegimeTrabalhista.
using System;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	public class TipoRegimeTrabalhistaComboBox : BaseEnumComboBox
	{
		public TipoRegimeTrabalhistaComboBox()
		{
			EnumType = typeof(TipoRegimeTrabalhista);
		}

		public TipoRegimeTrabalhista TipoRegimeTrabalhistaSelecionado
		{
			get { return Valor<TipoRegimeTrabalhista>(); }
			set { SelectedEnumValue = value; }
		}

	}
}
