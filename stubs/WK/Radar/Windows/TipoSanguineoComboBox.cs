// Stand-in do framework WK: caixa de escolha de TipoSanguineo.
using System;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	public class TipoSanguineoComboBox : BaseEnumComboBox
	{
		public TipoSanguineoComboBox()
		{
			EnumType = typeof(TipoSanguineo);
		}

		public TipoSanguineo TipoSanguineoSelecionado
		{
			get { return Valor<TipoSanguineo>(); }
			set { SelectedEnumValue = value; }
		}

	}
}
