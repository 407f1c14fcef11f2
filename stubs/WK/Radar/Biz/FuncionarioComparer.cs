// Stand-in do framework WK: comparação de dois cadastros de funcionário (dados e históricos).
using System.Linq;
using System.Reflection;
using WK.Radar.Objetos;

namespace WK.Radar.Biz
{
	public class FuncionarioComparer
	{
		/// <summary>Os dois têm os mesmos dados (as propriedades do cadastro com o mesmo valor).</summary>
		public bool Equals(Funcionario a, Funcionario b)
		{
			if (ReferenceEquals(a, b))
				return true;
			if (a == null || b == null)
				return false;
			foreach (PropertyInfo propriedade in typeof(Funcionario).GetProperties(BindingFlags.Public | BindingFlags.Instance))
			{
				if (!propriedade.CanRead || propriedade.GetIndexParameters().Length > 0 || !(propriedade.PropertyType.IsValueType || propriedade.PropertyType == typeof(string)))
					continue;
				if (!Equals(propriedade.GetValue(a, null), propriedade.GetValue(b, null)))
					return false;
			}
			return true;
		}

		/// <summary>Os históricos dos dois diferem (datas ou dados).</summary>
		public bool HistoricosModificados(Funcionario a, Funcionario b)
		{
			if (a.Historicos.Count != b.Historicos.Count || !a.Historicos.Keys.SequenceEqual(b.Historicos.Keys))
				return true;
			return a.Historicos.Keys.Any(data => !Equals(a.Historicos[data], b.Historicos[data]));
		}
	}
}
