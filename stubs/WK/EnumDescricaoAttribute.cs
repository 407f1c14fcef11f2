// Stand-in do framework WK: descrição de um valor de enumeração (mostrada nas listas e caixas).
using System;

namespace WK
{
	[AttributeUsage(AttributeTargets.Field)]
	public class EnumDescricaoAttribute : Attribute
	{
		public EnumDescricaoAttribute(string descricao)
		{
			Descricao = descricao;
		}

		public string Descricao { get; private set; }
	}
}
