// Stand-in do framework WK: textos dos valores de enumerações (atributo [Description]).
using System;
using System.ComponentModel;
using System.Reflection;

namespace WK
{
	public static class EnumHelper
	{
		/// <summary>Descrição do valor ([Description]); o nome do valor quando não há.</summary>
		public static string GetDescricao(Enum valor)
		{
			if (valor == null)
				return String.Empty;
			FieldInfo campo = valor.GetType().GetField(valor.ToString());
			if (campo == null)
				return valor.ToString();
			DescriptionAttribute descricao = (DescriptionAttribute)Attribute.GetCustomAttribute(campo, typeof(DescriptionAttribute));
			return descricao == null ? valor.ToString() : descricao.Description;
		}
	}
}
