// Stand-in do framework WK: caixa de escolha de TipoSexo.
using System;
using WK.Radar.Objetos;

namespace WK.Windows.Forms
{
	public class TipoSexoComboBox : BaseEnumComboBox
	{
		public TipoSexoComboBox()
		{
			EnumType = typeof(TipoSexo);
		}

		public TipoSexo TipoSexoSelecionado
		{
			get { return Valor<TipoSexo>(); }
			set { SelectedEnumValue = value; }
		}

	}
}
