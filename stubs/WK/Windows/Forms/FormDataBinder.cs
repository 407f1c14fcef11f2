// Stand-in do framework WK: liga os controles de uma tela às propriedades (caminhos com pontos) de um
// registro: Mostra põe os valores nos controles, Recupera os grava de volta no registro.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	public class FormDataBinder : Component
	{
		private class Ligacao
		{
			public DataBindActions Actions = DataBindActions.Default;
			public DataBindFormat Format;
			public string Propriedade;
		}

		private readonly Dictionary<Control, Ligacao> ligacoes = new Dictionary<Control, Ligacao>();
		private readonly List<Control> ordem = new List<Control>();

		public FormDataBinder()
		{
		}

		public FormDataBinder(IContainer container) : this()
		{
			container.Add(this);
		}

		private Ligacao Liga(Control controle)
		{
			Ligacao ligacao;
			if (!ligacoes.TryGetValue(controle, out ligacao))
			{
				ligacao = new Ligacao();
				ligacoes.Add(controle, ligacao);
				ordem.Add(controle);
			}
			return ligacao;
		}

		/// <summary>Desfaz a ligação do controle.</summary>
		public void RemoveControl(Control controle)
		{
			ligacoes.Remove(controle);
			ordem.Remove(controle);
		}

		public void SetBindActions(Control controle, DataBindActions actions)
		{
			Liga(controle).Actions = actions;
		}

		public DataBindActions GetBindActions(Control controle)
		{
			return Liga(controle).Actions;
		}

		public void SetBindFormat(Control controle, DataBindFormat format)
		{
			Liga(controle).Format = format;
		}

		public DataBindFormat GetBindFormat(Control controle)
		{
			return Liga(controle).Format;
		}

		/// <summary>Propriedade do registro mostrada no controle; nula ou vazia: o controle não mostra nada do registro.</summary>
		public void SetBindProperty(Control controle, string propriedade)
		{
			Liga(controle).Propriedade = propriedade;
		}

		public string GetBindProperty(Control controle)
		{
			return Liga(controle).Propriedade;
		}

		/// <summary>Mostra o primeiro registro editado (vazio se não há).</summary>
		public void Mostra(RegistroCollection registros)
		{
			Mostra(registros == null || registros.Count == 0 ? null : registros[0].Editado);
		}

		/// <summary>Põe nos controles ligados os valores das suas propriedades no registro; nulo limpa os controles.</summary>
		public void Mostra(object registro)
		{
			foreach (Control controle in ordem)
			{
				Ligacao ligacao = ligacoes[controle];
				if (String.IsNullOrEmpty(ligacao.Propriedade) || (ligacao.Actions & (DataBindActions.Exibir | DataBindActions.Inserir | DataBindActions.Atualizar)) == 0)
					continue;
				object valor = null;
				Type tipo = null;
				if (registro != null)
				{
					object dono;
					PropertyInfo info = Propriedade.Info(registro, ligacao.Propriedade, out dono);
					if (info != null)
					{
						tipo = info.PropertyType;
						valor = info.GetValue(dono, null);
					}
				}
				PoeValor(controle, valor, tipo ?? (valor == null ? null : valor.GetType()));
			}
		}

		public void Recupera(RegistroCollection registros)
		{
			if (registros == null)
				return;
			foreach (Registro registro in registros)
				Recupera(registro.Editado);
		}

		/// <summary>Grava nas propriedades do registro os valores dos controles que gravam (Gravar, Inserir, Atualizar).</summary>
		public void Recupera(object registro)
		{
			if (registro == null)
				return;
			foreach (Control controle in ordem)
			{
				Ligacao ligacao = ligacoes[controle];
				if (String.IsNullOrEmpty(ligacao.Propriedade) || (ligacao.Actions & (DataBindActions.Gravar | DataBindActions.Inserir | DataBindActions.Atualizar)) == 0)
					continue;
				object dono;
				PropertyInfo info = Propriedade.Info(registro, ligacao.Propriedade, out dono);
				if (info == null || !info.CanWrite)
					continue;
				object valor;
				if (LeValor(controle, info.PropertyType, out valor))
					info.SetValue(dono, valor, null);
			}
		}

		/// <summary>Propriedade própria do controle (de um controle do framework) com o tipo do valor: Data, Valor, Competencia...; textos vão para Text.</summary>
		private static PropertyInfo PropriedadeValor(Control controle, Type tipo)
		{
			if (tipo == null || tipo == typeof(string))
				return null;
			Type baseTipo = Nullable.GetUnderlyingType(tipo) ?? tipo;
			Assembly winForms = typeof(Control).Assembly;
			return controle.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
				.FirstOrDefault(p => p.CanRead && p.CanWrite && p.DeclaringType.Assembly != winForms
					&& p.GetIndexParameters().Length == 0 && p.PropertyType == baseTipo);
		}

		private static void PoeValor(Control controle, object valor, Type tipo)
		{
			PropertyInfo propriedade = PropriedadeValor(controle, tipo);
			if (propriedade != null && (valor != null || !propriedade.PropertyType.IsValueType))
			{
				propriedade.SetValue(controle, valor, null);
				return;
			}
			CheckBox check = controle as CheckBox;
			if (check != null && (tipo == typeof(bool)))
			{
				check.Checked = valor is bool && (bool)valor;
				return;
			}
			BaseEnumComboBox enumCombo = controle as BaseEnumComboBox;
			if (enumCombo != null && tipo != null && tipo.IsEnum)
			{
				enumCombo.SelectedEnumValue = valor;
				return;
			}
			ComboBox combo = controle as ComboBox;
			if (combo != null)
			{
				int indice = valor == null ? -1 : combo.Items.IndexOf(valor);
				if (indice >= 0 || combo.DropDownStyle == ComboBoxStyle.DropDownList)
				{
					combo.SelectedIndex = indice;
					return;
				}
			}
			controle.Text = Propriedade.Texto(valor);
		}

		private static bool LeValor(Control controle, Type tipo, out object valor)
		{
			valor = null;
			PropertyInfo propriedade = PropriedadeValor(controle, tipo);
			if (propriedade != null)
			{
				valor = propriedade.GetValue(controle, null);
				return true;
			}
			CheckBox check = controle as CheckBox;
			if (check != null && tipo == typeof(bool))
			{
				valor = check.Checked;
				return true;
			}
			BaseEnumComboBox enumCombo = controle as BaseEnumComboBox;
			if (enumCombo != null && tipo.IsEnum)
			{
				valor = enumCombo.SelectedEnumValue;
				return valor != null;
			}
			ComboBox combo = controle as ComboBox;
			if (combo != null && combo.SelectedItem != null && tipo.IsInstanceOfType(combo.SelectedItem))
			{
				valor = combo.SelectedItem;
				return true;
			}
			if (controle is Label || controle is ButtonBase || controle is ContainerControl || controle is Panel)
				return false;
			try
			{
				valor = Propriedade.Converte(controle.Text, tipo);
				return true;
			}
			catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is ArgumentException || ex is TargetInvocationException)
			{
				return false;
			}
		}
	}
}
