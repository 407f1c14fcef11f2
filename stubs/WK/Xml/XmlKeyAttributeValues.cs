// Stand-in do framework WK: valores dos atributos-chave de um elemento num arquivo XML de dados.
using System;
using System.Linq;

namespace WK.Xml
{
	[Serializable]
	public class XmlKeyAttributeValues
	{
		public XmlKeyAttributeValues(params object[] valores)
		{
			Valores = valores ?? new object[0];
		}

		public object[] Valores { get; private set; }

		public override bool Equals(object obj)
		{
			XmlKeyAttributeValues outro = obj as XmlKeyAttributeValues;
			return outro != null && Valores.SequenceEqual(outro.Valores);
		}

		public override int GetHashCode()
		{
			return Valores.Aggregate(17, (h, v) => h * 31 + (v == null ? 0 : v.GetHashCode()));
		}

		public override string ToString()
		{
			return String.Join(", ", Valores.Select(v => Convert.ToString(v)));
		}
	}
}
