// Stand-in do framework WK: caixa de escolha de TipoNacionalidade.
using System;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	public class TipoNacionalidadeComboBox : BaseEnumComboBox
	{
		public TipoNacionalidadeComboBox()
		{
			EnumType = typeof(TipoNacionalidade);
		}

		public TipoNacionalidade TipoNacionalidadeSelecionado
		{
			get { return Valor<TipoNacionalidade>(); }
			set { SelectedEnumValue = value; }
		}

	}
}
