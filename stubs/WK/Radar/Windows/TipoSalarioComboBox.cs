// Stand-in do framework WK: caixa de escolha de TipoSalario.
using System;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	public class TipoSalarioComboBox : BaseEnumComboBox
	{
		public TipoSalarioComboBox()
		{
			EnumType = typeof(TipoSalario);
		}

		public TipoSalario TipoSalarioSelecionado
		{
			get { return Valor<TipoSalario>(); }
			set { SelectedEnumValue = value; }
		}

	}
}
