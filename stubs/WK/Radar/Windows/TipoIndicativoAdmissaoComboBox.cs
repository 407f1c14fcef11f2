// Stand-in do framework WK: caixa de escolha de TipoIndicativoAdmissao.
using System;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	public class TipoIndicativoAdmissaoComboBox : BaseEnumComboBox
	{
		public TipoIndicativoAdmissaoComboBox()
		{
			EnumType = typeof(TipoIndicativoAdmissao);
		}

		public TipoIndicativoAdmissao TipoIndicativoAdmissaoSelecionado
		{
			get { return Valor<TipoIndicativoAdmissao>(); }
			set { SelectedEnumValue = value; }
		}

	}
}
