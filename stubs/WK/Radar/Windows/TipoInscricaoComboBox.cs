// Stand-in do framework WK: caixa de escolha de TipoInscricao.
using System;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	public class TipoInscricaoComboBox : BaseEnumComboBox
	{
		public TipoInscricaoComboBox()
		{
			EnumType = typeof(TipoInscricao);
		}

		public TipoInscricao TipoInscricaoSelecionada
		{
			get { return Valor<TipoInscricao>(); }
			set { SelectedEnumValue = value; }
		}

	}
}
