// Stand-in do framework WK: caixa de escolha dos valores de uma enumeração (menos os nomes do Filtro), com a descrição de cada um.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	public class BaseEnumComboBox : ComboBox
	{
		private Type enumType;
		private string[] filtro = new string[0];

		/// <summary>Um valor da enumeração na lista, mostrado pela sua descrição.</summary>
		public class Item
		{
			public Item(Enum valor)
			{
				Valor = valor;
			}

			public Enum Valor { get; private set; }

			public override string ToString()
			{
				return EnumHelper.GetDescricao(Valor);
			}
		}

		public BaseEnumComboBox()
		{
			DropDownStyle = ComboBoxStyle.DropDownList;
		}

		public Type EnumType
		{
			get { return enumType; }
			set
			{
				enumType = value;
				Carrega();
			}
		}

		/// <summary>Nomes dos valores que a caixa não oferece.</summary>
		public string[] Filtro
		{
			get { return filtro; }
			set
			{
				filtro = value ?? new string[0];
				Carrega();
			}
		}

		public bool OrdenacaoAlfabetica { get; set; }

		/// <summary>O valor escolhido; null sem escolha.</summary>
		public object SelectedEnumValue
		{
			get { return SelectedItem is Item item ? item.Valor : null; }
			set { SelectedItem = value == null ? null : Items.Cast<Item>().FirstOrDefault(i => i.Valor.Equals(value)); }
		}

		/// <summary>Lê o valor escolhido; o valor zero da enumeração quando não há escolha.</summary>
		protected T Valor<T>() where T : struct
		{
			object valor = SelectedEnumValue;
			return valor == null ? default(T) : (T)valor;
		}

		/// <summary>O valor entra na lista (além do Filtro); as caixas de cada enumeração podem deixar valores de fora.</summary>
		protected virtual bool Oferece(Enum valor)
		{
			return true;
		}

		/// <summary>A caixa nunca fica sem escolha: um valor que a lista não tem escolhe o primeiro.</summary>
		protected bool SempreEscolhido { get; set; }

		/// <summary>Escolhe o valor (e, na lista recarregada, o que estava escolhido).</summary>
		protected void Seleciona(object valor)
		{
			SelectedEnumValue = valor;
			if (SempreEscolhido && SelectedIndex < 0 && Items.Count > 0)
				SelectedIndex = 0;
		}

		/// <summary>Refaz a lista com os valores da enumeração oferecidos e fora do Filtro.</summary>
		protected void Carrega()
		{
			object selecionado = SelectedEnumValue;
			Items.Clear();
			if (enumType == null)
				return;
			IEnumerable<Enum> valores = Enum.GetValues(enumType).Cast<Enum>().Distinct()
				.Where(v => Oferece(v) && !filtro.Contains(v.ToString()) && !filtro.Contains(EnumHelper.GetDescricao(v)));
			if (OrdenacaoAlfabetica)
				valores = valores.OrderBy(v => EnumHelper.GetDescricao(v));
			foreach (Enum valor in valores)
				Items.Add(new Item(valor));
			Seleciona(selecionado);
		}
	}
}
