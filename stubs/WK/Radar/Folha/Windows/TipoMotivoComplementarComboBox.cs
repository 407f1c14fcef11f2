// Stand-in do framework WK: caixa de escolha do motivo de uma folha complementar (mostra a descrição de cada motivo).
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Windows
{
	[DefaultBindingProperty("TipoMotivoComplementarSelecionado")]
	public class TipoMotivoComplementarComboBox : ComboBox
	{
		private string[] filtro = new string[0];

		public TipoMotivoComplementarComboBox()
		{
			DropDownStyle = ComboBoxStyle.DropDownList;
			FormattingEnabled = true;
			Preenche();
		}

		/// <summary>Descrições dos motivos que não aparecem na lista.</summary>
		public string[] Filtro
		{
			get { return filtro; }
			set
			{
				filtro = value ?? new string[0];
				Preenche();
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TipoMotivoComplementar TipoMotivoComplementarSelecionado
		{
			get { return SelectedItem is TipoMotivoComplementar ? (TipoMotivoComplementar)SelectedItem : TipoMotivoComplementar.Nenhum; }
			set
			{
				int indice = Items.IndexOf(value);
				SelectedIndex = indice >= 0 ? indice : (Items.Count > 0 ? 0 : -1);
			}
		}

		protected override void OnFormat(ListControlConvertEventArgs e)
		{
			if (e.ListItem is Enum)
				e.Value = EnumHelper.GetDescricao((Enum)e.ListItem);
			base.OnFormat(e);
		}

		private void Preenche()
		{
			TipoMotivoComplementar selecionado = TipoMotivoComplementarSelecionado;
			Items.Clear();
			foreach (TipoMotivoComplementar motivo in Enum.GetValues(typeof(TipoMotivoComplementar)))
				if (!filtro.Contains(EnumHelper.GetDescricao(motivo)))
					Items.Add(motivo);
			TipoMotivoComplementarSelecionado = selecionado;
		}
	}
}
