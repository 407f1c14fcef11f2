// Stand-in do framework WK: leitura e gravação de uma propriedade (caminho com pontos) de um registro,
// usadas pela grade e pelo FormDataBinder.
using System;
using System.Globalization;
using System.Reflection;

namespace WK.Windows.Forms
{
	internal static class Propriedade
	{
		/// <summary>Valor do caminho ("ValoresSaldoAnterior.ProvisaoFGTS.Vlr") no registro; nulo se algum passo é nulo.</summary>
		public static object Le(object registro, string caminho)
		{
			object valor = registro;
			foreach (string nome in caminho.Split('.'))
			{
				if (valor == null)
					return null;
				PropertyInfo propriedade = valor.GetType().GetProperty(nome, BindingFlags.Public | BindingFlags.Instance);
				if (propriedade == null || propriedade.GetIndexParameters().Length > 0)
					return null;
				valor = propriedade.GetValue(valor, null);
			}
			return valor;
		}

		/// <summary>Tipo da última propriedade do caminho; nulo se não existe.</summary>
		public static PropertyInfo Info(object registro, string caminho, out object dono)
		{
			dono = registro;
			string[] nomes = caminho.Split('.');
			for (int i = 0; i < nomes.Length - 1; i++)
			{
				dono = Le(dono, nomes[i]);
				if (dono == null)
					return null;
			}
			return dono.GetType().GetProperty(nomes[nomes.Length - 1], BindingFlags.Public | BindingFlags.Instance);
		}

		/// <summary>Grava o valor no caminho, convertendo para o tipo da propriedade.</summary>
		public static void Grava(object registro, string caminho, object valor)
		{
			object dono;
			PropertyInfo propriedade = Info(registro, caminho, out dono);
			if (propriedade == null || !propriedade.CanWrite)
				return;
			propriedade.SetValue(dono, Converte(valor, propriedade.PropertyType), null);
		}

		public static object Converte(object valor, Type tipo)
		{
			if (valor == null || tipo.IsInstanceOfType(valor))
				return valor;
			Type baseTipo = Nullable.GetUnderlyingType(tipo) ?? tipo;
			string texto = valor as string;
			if (texto != null)
			{
				if (texto.Trim().Length == 0)
					return baseTipo.IsValueType && baseTipo == tipo ? Activator.CreateInstance(baseTipo) : null;
				if (baseTipo.IsEnum)
					return Enum.Parse(baseTipo, texto, true);
				if (baseTipo == typeof(DateTime))
					return DateTime.Parse(texto, Cultura);
				MethodInfo parse = baseTipo.GetMethod("Parse", new[] { typeof(string) });
				if (parse != null && parse.IsStatic && !baseTipo.IsPrimitive && baseTipo != typeof(decimal))
					return parse.Invoke(null, new object[] { texto });
			}
			if (baseTipo.IsEnum)
				return Enum.ToObject(baseTipo, valor);
			return Convert.ChangeType(valor, baseTipo, Cultura);
		}

		public static readonly CultureInfo Cultura = new CultureInfo("pt-BR");

		/// <summary>Texto de um valor como a tela o mostra.</summary>
		public static string Texto(object valor)
		{
			if (valor == null)
				return "";
			if (valor is DateTime data)
				return data == DateTime.MinValue ? "" : data.ToString("dd/MM/yyyy", Cultura);
			if (valor is decimal numero)
				return numero.ToString("N2", Cultura);
			if (valor is double || valor is float)
				return Convert.ToDecimal(valor).ToString("N2", Cultura);
			if (valor is bool sim)
				return sim ? "Sim" : "Não";
			if (valor is Enum enumeracao)
				return EnumHelper.GetDescricao(enumeracao);
			return Convert.ToString(valor, Cultura);
		}
	}
}
