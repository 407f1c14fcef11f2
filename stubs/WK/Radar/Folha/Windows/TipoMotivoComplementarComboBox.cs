// Stand-in do framework WK: caixa de escolha do motivo de uma folha complementar (mostra a descrição de cada motivo).
using System.ComponentModel;
using WK.Radar.Folha.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Folha.Windows
{
	[DefaultBindingProperty("TipoMotivoComplementarSelecionado")]
	public class TipoMotivoComplementarComboBox : BaseEnumComboBox
	{
		public TipoMotivoComplementarComboBox()
		{
			SempreEscolhido = true;
			EnumType = typeof(TipoMotivoComplementar);
		}

		/// <summary>Motivo escolhido; Nenhum quando nenhum.</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TipoMotivoComplementar TipoMotivoComplementarSelecionado
		{
			get { return Valor<TipoMotivoComplementar>(); }
			set { Seleciona(value); }
		}
	}
}
