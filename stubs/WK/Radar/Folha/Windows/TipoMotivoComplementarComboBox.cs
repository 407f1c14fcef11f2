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
			get { return SelectedItem is Item ? ((Item)SelectedItem).Valor : TipoMotivoComplementar.Nenhum; }
			set
			{
				int indice = Items.Cast<Item>().ToList().FindIndex(i => i.Valor == value);
				SelectedIndex = indice >= 0 ? indice : (Items.Count > 0 ? 0 : -1);
			}
		}

		private void Preenche()
		{
			TipoMotivoComplementar selecionado = TipoMotivoComplementarSelecionado;
			Items.Clear();
			foreach (TipoMotivoComplementar motivo in Enum.GetValues(typeof(TipoMotivoComplementar)))
				if (!filtro.Contains(EnumHelper.GetDescricao(motivo)))
					Items.Add(new Item(motivo));
			TipoMotivoComplementarSelecionado = selecionado;
		}

		/// <summary>Item da lista: o valor, mostrado pela sua descrição.</summary>
		private class Item
		{
			public Item(TipoMotivoComplementar valor)
			{
				Valor = valor;
			}

			public TipoMotivoComplementar Valor { get; private set; }

			public override string ToString()
			{
				return EnumHelper.GetDescricao(Valor);
			}
		}
	}
}
