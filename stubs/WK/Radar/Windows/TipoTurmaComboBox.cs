// Stand-in do framework WK: caixa de escolha de TipoTurma.
using System;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	public class TipoTurmaComboBox : BaseEnumComboBox
	{
		public TipoTurmaComboBox()
		{
			EnumType = typeof(TipoTurma);
		}

		public TipoTurma TipoTurmaSelecionado
		{
			get { return Valor<TipoTurma>(); }
			set { SelectedEnumValue = value; }
		}

	}
}
