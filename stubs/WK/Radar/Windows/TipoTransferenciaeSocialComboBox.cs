// Stand-in do framework WK: caixa de escolha de TipoTransferenciaeSocial.
using System;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	public class TipoTransferenciaeSocialComboBox : BaseEnumComboBox
	{
		public TipoTransferenciaeSocialComboBox()
		{
			EnumType = typeof(TipoTransferenciaeSocial);
		}

		public TipoTransferenciaeSocial TipoTransferenciaeSocialSelecionado
		{
			get { return Valor<TipoTransferenciaeSocial>(); }
			set { SelectedEnumValue = value; }
		}

	}
}
