// Stand-in do framework WK: caixa de escolha de TipoGrauInstrucao.
using System;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	public class TipoGrauInstrucaoComboBox : BaseEnumComboBox
	{
		public TipoGrauInstrucaoComboBox()
		{
			EnumType = typeof(TipoGrauInstrucao);
		}

		public TipoGrauInstrucao TipoGrauInstrucaoSelecionado
		{
			get { return Valor<TipoGrauInstrucao>(); }
			set { SelectedEnumValue = value; }
		}

	}
}
