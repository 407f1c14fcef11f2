// Stand-in do framework WK: textos dos valores de enumerações (atributo [Description]).
using System;
using System.ComponentModel;
using System.Reflection;

namespace WK
{
	public static class EnumHelper
	{
		/// <summary>Descrição do valor ([Description]); o nome do valor quando não há.</summary>
		public static string GetDescricao(this Enum valor)
		{
			if (valor == null)
				return String.Empty;
			FieldInfo campo = valor.GetType().GetField(valor.ToString());
			if (campo == null)
				return valor.ToString();
			DescriptionAttribute descricao = (DescriptionAttribute)Attribute.GetCustomAttribute(campo, typeof(DescriptionAttribute));
			// Um valor com dois nomes (Indefinido e NULO) tem a descrição num deles só.
			foreach (FieldInfo sinonimo in valor.GetType().GetFields(BindingFlags.Public | BindingFlags.Static))
				if (descricao == null && valor.Equals(sinonimo.GetValue(null)))
					descricao = (DescriptionAttribute)Attribute.GetCustomAttribute(sinonimo, typeof(DescriptionAttribute));
			return descricao == null ? valor.ToString() : descricao.Description;
		}
	}
}
