// Stand-in do framework WK: caixa de escolha de TipoRegimePrevidenciario.
using System;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	public class TipoRegimePrevidenciarioComboBox : BaseEnumComboBox
	{
		public TipoRegimePrevidenciarioComboBox()
		{
			EnumType = typeof(TipoRegimePrevidenciario);
		}

		public TipoRegimePrevidenciario TipoRegimePrevidenciarioSelecionado
		{
			get { return Valor<TipoRegimePrevidenciario>(); }
			set { SelectedEnumValue = value; }
		}

	}
}
