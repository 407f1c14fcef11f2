// Stand-in do framework WK: mensagens do log de alterações do cadastro de empregados: o registro (código e
// nome) e, numa alteração, cada dado que mudou, com o valor de antes e o de depois.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using WK.Radar.Objetos;

namespace WK.Radar.Biz
{
	public class LogDFBiz
	{
		/// <summary>Texto do log de um registro: o texto dado, o código e o nome.</summary>
		public static string CriaMensagem(Funcionario funcionario, string texto, Modulo modulo)
		{
			return texto + funcionario.Codigo + " - " + funcionario.Nome;
		}

		/// <summary>Os textos de antes e de depois: o registro e os dados que diferem entre os dois, com os seus valores.</summary>
		public static MessageDePara CriaMensagemDePara(Funcionario de, Funcionario para, string texto, Modulo modulo)
		{
			List<string> antes = new List<string>();
			List<string> depois = new List<string>();
			Compara(typeof(Funcionario), de, para, "", antes, depois);
			MessageDePara mensagem = new MessageDePara();
			mensagem.De = CriaMensagem(de, texto, modulo) + (antes.Count == 0 ? "" : " - " + String.Join("; ", antes));
			mensagem.Para = CriaMensagem(para, texto, modulo) + (depois.Count == 0 ? "" : " - " + String.Join("; ", depois));
			return mensagem;
		}

		/// <summary>Compara os dados simples (e os dos objetos do cadastro, como o endereço) dos dois registros.</summary>
		private static void Compara(Type tipo, object de, object para, string prefixo, List<string> antes, List<string> depois)
		{
			foreach (PropertyInfo propriedade in tipo.GetProperties(BindingFlags.Public | BindingFlags.Instance))
			{
				if (!propriedade.CanRead || !propriedade.CanWrite || propriedade.GetIndexParameters().Length > 0)
					continue;
				Type tipoValor = propriedade.PropertyType;
				object valorDe = de == null ? null : propriedade.GetValue(de, null);
				object valorPara = para == null ? null : propriedade.GetValue(para, null);
				if (tipoValor.IsValueType || tipoValor == typeof(string))
				{
					if (!Equals(valorDe ?? "", valorPara ?? ""))
					{
						antes.Add(prefixo + propriedade.Name + ": " + Texto(valorDe));
						depois.Add(prefixo + propriedade.Name + ": " + Texto(valorPara));
					}
				}
				else if (prefixo.Length == 0 && !tipoValor.IsGenericType && !typeof(IEnumerable).IsAssignableFrom(tipoValor))
					Compara(tipoValor, valorDe, valorPara, propriedade.Name + ".", antes, depois);
			}
		}

		private static string Texto(object valor)
		{
			if (valor is DateTime)
				return (DateTime)valor == DateTime.MinValue ? "" : ((DateTime)valor).ToString("dd/MM/yyyy");
			return valor == null ? "" : valor.ToString();
		}
	}
}
