// Stand-in do framework WK: campo de um filtro (valor do registro, descrição, prioridade, modo e o controle onde se digita).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WK.Windows.Filtro.Enums;
using WK.Windows.Forms;

namespace WK.Windows.Filtro
{
	public class CampoFiltro<T>
	{
		private readonly Func<T, IComparable> valor;
		private TipoDataTextBox tipoData;

		public CampoFiltro(Func<T, IComparable> valor)
		{
			this.valor = valor;
			Modo = TipoFiltro.Restricao;
		}

		public string Descricao { get; private set; }
		public PrioridadeFiltro Prioridade { get; private set; }
		public TipoFiltro Modo { get; private set; }
		public string NomeControle { get; private set; }
		public Control Controle { get; private set; }

		public CampoFiltro<T> ComDescricao(string descricao) { Descricao = descricao; return this; }
		public CampoFiltro<T> ComPrioridade(PrioridadeFiltro prioridade) { Prioridade = prioridade; return this; }
		public CampoFiltro<T> ParaFiltragem(TipoFiltro modo) { Modo = modo; return this; }
		public CampoFiltro<T> ComControl(string nome) { NomeControle = nome; return this; }

		/// <summary>Seleção de vários registros pelos códigos.</summary>
		public CampoFiltro<T> F4TextBoxSelecaoMultipla<TRegistro, TTextBox>(Func<TRegistro, IComparable> id, object filtro) where TTextBox : F4TextBoxSelecaoMultipla, new()
		{
			return Usa(new TTextBox());
		}

		public CampoFiltro<T> NumericTextBox<TNumero>()
		{
			return Usa(new TextBox());
		}

		public CampoFiltro<T> WKTextBox()
		{
			return Usa(new TextBox());
		}

		public CampoFiltro<T> MaskedTextBox(string mascara, bool somenteDigitos)
		{
			return Usa(new MaskedTextBox(mascara));
		}

		public CampoFiltro<T> DataTextBox(TipoDataTextBox tipo)
		{
			tipoData = tipo;
			return Usa(new DataTextBox());
		}

		public CampoFiltro<T> BaseEnumComboBox<TEnum>(bool ordenar, object filtro, bool incluirVazio)
		{
			ComboBox combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
			if (incluirVazio)
				combo.Items.Add("");
			foreach (object item in Enum.GetValues(typeof(TEnum)))
				combo.Items.Add(item);
			return Usa(combo);
		}

		private CampoFiltro<T> Usa(Control controle)
		{
			controle.Name = NomeControle;
			Controle = controle;
			return this;
		}

		/// <summary>O controle tem um valor a filtrar.</summary>
		public bool TemValor
		{
			get
			{
				if (Controle is F4TextBoxSelecaoMultipla multipla)
					return multipla.IdsSelecionados.Count > 0;
				if (Controle is DataTextBox data)
					return data.Data != DateTime.MinValue;
				if (Controle is MaskedTextBox mascara)
					return Digitos(mascara.Text).Length > 0;
				if (Controle is ComboBox combo)
					return combo.SelectedItem != null && !"".Equals(combo.SelectedItem);
				return Controle != null && Controle.Text.Trim().Length > 0;
			}
		}

		public void Limpa()
		{
			if (Controle is ComboBox combo)
				combo.SelectedIndex = -1;
			else if (Controle != null)
				Controle.Text = "";
		}

		/// <summary>O registro passa no campo (campos vazios aceitam todos).</summary>
		public bool Aceita(T registro)
		{
			if (!TemValor)
				return true;
			IComparable v = valor(registro);
			if (Controle is F4TextBoxSelecaoMultipla multipla)
				return v != null && multipla.IdsSelecionados.Contains(Convert.ToUInt32(v));
			if (Controle is DataTextBox data)
			{
				if (!(v is DateTime) || (DateTime)v == DateTime.MinValue)
					return false;
				DateTime d = ((DateTime)v).Date;
				return tipoData == TipoDataTextBox.Ate ? d <= data.Data : tipoData == TipoDataTextBox.De ? d >= data.Data : d == data.Data;
			}
			if (Controle is MaskedTextBox mascara)
				return v != null && Digitos(v.ToString()) == Digitos(mascara.Text);
			if (Controle is ComboBox combo)
				return v != null && v.Equals(combo.SelectedItem);
			string texto = Controle.Text.Trim();
			if (v == null)
				return false;
			if (Modo == TipoFiltro.Completa)
				return v.ToString().IndexOf(texto, StringComparison.CurrentCultureIgnoreCase) >= 0;
			decimal numero;
			if (!(v is string) && decimal.TryParse(texto, out numero))
				return Convert.ToDecimal(v) == numero;
			return String.Equals(v.ToString(), texto, StringComparison.CurrentCultureIgnoreCase);
		}

		private static string Digitos(string texto)
		{
			return new string((texto ?? "").Where(Char.IsDigit).ToArray());
		}
	}
}
