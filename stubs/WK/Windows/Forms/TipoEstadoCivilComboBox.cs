// Stand-in do framework WK: caixa de escolha de TipoEstadoCivil.
using System;
using WK.Radar.Objetos;

namespace WK.Windows.Forms
{
	public class TipoEstadoCivilComboBox : BaseEnumComboBox
	{
		public TipoEstadoCivilComboBox()
		{
			EnumType = typeof(TipoEstadoCivil);
		}

		public TipoEstadoCivil TipoEstadoCivilSelecionado
		{
			get { return Valor<TipoEstadoCivil>(); }
			set { SelectedEnumValue = value; }
		}

	}
}
