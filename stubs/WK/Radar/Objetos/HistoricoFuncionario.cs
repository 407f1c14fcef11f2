// Stand-in do framework WK: histórico do funcionário (os dados do cadastro que valem a partir de uma data).
using System;
using System.Reflection;

namespace WK.Radar.Objetos
{
	[Serializable]
	public class HistoricoFuncionario : Funcionario
	{
		public HistoricoFuncionario()
		{
		}

		/// <summary>Cópia dos dados do funcionário (ou de outro histórico).</summary>
		public HistoricoFuncionario(Funcionario origem)
		{
			CopiaDados(origem, this);
			HistoricoFuncionario historico = origem as HistoricoFuncionario;
			if (historico != null)
			{
				IdHistorico = historico.IdHistorico;
				Inicio = historico.Inicio;
				Observacao = historico.Observacao;
			}
		}

		public uint IdHistorico { get; set; }

		/// <summary>Data a partir da qual o histórico vale.</summary>
		public DateTime Inicio { get; set; }

		public string Observacao { get; set; }

		/// <summary>Gravado como rascunho (cadastro incompleto).</summary>
		public bool GravacaoTemporaria { get; set; }

		public override string ToString()
		{
			return Inicio.ToString("dd/MM/yyyy") + (String.IsNullOrEmpty(Observacao) ? "" : " - " + Observacao);
		}

		/// <summary>Copia os dados do cadastro (as propriedades de Funcionario), sem os históricos (os datados e os de cada dado, que são do cadastro).</summary>
		public static void CopiaDados(Funcionario origem, Funcionario destino)
		{
			foreach (PropertyInfo propriedade in typeof(Funcionario).GetProperties(BindingFlags.Public | BindingFlags.Instance))
				if (propriedade.CanRead && propriedade.CanWrite && propriedade.GetIndexParameters().Length == 0 && propriedade.Name != "Historicos" && propriedade.Name != "ListaHistoricos" && propriedade.Name != "Excluidos" && propriedade.Name != "HistoricoInicial"
					&& !(propriedade.PropertyType.IsGenericType && propriedade.PropertyType.GetGenericTypeDefinition() == typeof(WK.Objetos.Historicos<>)))
					propriedade.SetValue(destino, propriedade.GetValue(origem, null), null);
		}
	}
}
