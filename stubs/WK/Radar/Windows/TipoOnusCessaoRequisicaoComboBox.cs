// Stand-in do framework WK: caixa de escolha de TipoOnusCessaoRequisicao.
using System;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	public class TipoOnusCessaoRequisicaoComboBox : BaseEnumComboBox
	{
		public TipoOnusCessaoRequisicaoComboBox()
		{
			EnumType = typeof(TipoOnusCessaoRequisicao);
		}

		public TipoOnusCessaoRequisicao TipoOnusCessaoRequisicaoSelecionado
		{
			get { return Valor<TipoOnusCessaoRequisicao>(); }
			set { SelectedEnumValue = value; }
		}

	}
}
