// Stand-in do framework WK: caixa de escolha do tipo de folha de um cálculo (mostra a descrição de cada tipo).
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Windows
{
	[DefaultBindingProperty("TipoFolhaSelecionado")]
	public class TipoFolhaComboBox : ComboBox
	{
		private string[] filtro = new string[0];
		private bool exibirApenasDefiniveis = true;

		public TipoFolhaComboBox()
		{
			DropDownStyle = ComboBoxStyle.DropDownList;
			Preenche();
		}

		/// <summary>Descrições dos tipos que não aparecem na lista.</summary>
		public string[] Filtro
		{
			get { return filtro; }
			set
			{
				filtro = value ?? new string[0];
				Preenche();
			}
		}

		/// <summary>Só os tipos que se definem no Definir Cálculos (sem férias e rescisão).</summary>
		[DefaultValue(true)]
		public bool ExibirApenasDefiniveis
		{
			get { return exibirApenasDefiniveis; }
			set
			{
				exibirApenasDefiniveis = value;
				Preenche();
			}
		}

		/// <summary>Tipo escolhido; Indefinido quando nenhum.</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TipoFolha TipoFolhaSelecionado
		{
			get { return SelectedItem is Item ? ((Item)SelectedItem).Valor : TipoFolha.Indefinido; }
			set
			{
				int indice = Items.Cast<Item>().ToList().FindIndex(i => i.Valor == value);
				SelectedIndex = indice >= 0 ? indice : (Items.Count > 0 ? 0 : -1);
			}
		}

		private void Preenche()
		{
			TipoFolha selecionado = TipoFolhaSelecionado;
			Items.Clear();
			foreach (TipoFolha tipo in Enum.GetValues(typeof(TipoFolha)).Cast<TipoFolha>().Distinct())
			{
				if (tipo == TipoFolha.Calculo || tipo == TipoFolha.Todas)
					continue;
				if (exibirApenasDefiniveis && (tipo == TipoFolha.Ferias || tipo == TipoFolha.Rescisao))
					continue;
				if (filtro.Contains(EnumHelper.GetDescricao(tipo)))
					continue;
				Items.Add(new Item(tipo));
			}
			TipoFolhaSelecionado = selecionado;
		}

		/// <summary>Item da lista: o valor, mostrado pela sua descrição.</summary>
		private class Item
		{
			public Item(TipoFolha valor)
			{
				Valor = valor;
			}

			public TipoFolha Valor { get; private set; }

			public override string ToString()
			{
				return EnumHelper.GetDescricao(Valor);
			}
		}
	}
}
