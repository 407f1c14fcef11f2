// Stand-in do framework WK: utilidades de reflexão (valor de propriedade pelo nome, assemblies dos módulos pelo nome).
using System;
using System.Reflection;

namespace WK
{
	public static class ReflectionHelper
	{
		/// <summary>
		/// Carrega o assembly de um módulo pelo nome. Os módulos do Radar (WK.*) não são instalados à parte:
		/// os tipos que os programas pedem a eles estão na biblioteca WK, que é devolvida.
		/// </summary>
		public static Assembly LoadAssemblyFromGACPartialName(string nome, string prefixoModulo)
		{
			try
			{
				return Assembly.Load(nome);
			}
			catch (Exception)
			{
				if (nome != null && nome.Trim().StartsWith("WK.", StringComparison.Ordinal))
					return typeof(ReflectionHelper).Assembly;
				return null;
			}
		}

		/// <summary>Valor da propriedade, do tipo dado; o valor padrão do tipo se não existe.</summary>
		public static T GetPropertyValue<T>(object objeto, string propriedade)
		{
			object valor = GetPropertyValue(objeto, propriedade);
			return valor is T ? (T)valor : default(T);
		}

		/// <summary>Valor da propriedade (ou caminho "A.B") do objeto; null se o objeto ou a propriedade não existem.</summary>
		public static object GetPropertyValue(object objeto, string propriedade)
		{
			foreach (string nome in propriedade.Split('.'))
			{
				if (objeto == null)
					return null;
				PropertyInfo info = objeto.GetType().GetProperty(nome);
				if (info == null)
					return null;
				objeto = info.GetValue(objeto, null);
			}
			return objeto;
		}
	}
}
