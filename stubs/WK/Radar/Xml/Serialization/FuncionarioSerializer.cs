// Stand-in do framework WK: serialização de um funcionário em XML (os dados do histórico gravados sob um nó).
using System;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;
using WK.Radar.Objetos;

namespace WK.Radar.Xml.Serialization
{
	public static class FuncionarioSerializer
	{
		/// <summary>Grava sob o nó o funcionário do histórico.</summary>
		public static void Serialize(ref XmlNode no, AbreEmpresaResult empresa, HistoricoFuncionario historico, object opcoes)
		{
			XmlSerializer serializer = new XmlSerializer(typeof(Funcionario));
			using (StringWriter texto = new StringWriter())
			{
				serializer.Serialize(texto, new Funcionario(historico));
				XmlDocument documento = new XmlDocument();
				documento.LoadXml(texto.ToString());
				XmlNode copia = no.OwnerDocument.ImportNode(documento.DocumentElement, true);
				no.AppendChild(copia);
			}
		}

		/// <summary>Lê do elemento o funcionário gravado por Serialize e põe os seus dados em funcionario.</summary>
		public static void Deserialize(XmlElement elemento, AbreEmpresaResult empresa, Funcionario funcionario)
		{
			XmlNode no = elemento == null ? null : elemento.SelectSingleNode("Funcionario");
			if (no == null)
				return;
			XmlSerializer serializer = new XmlSerializer(typeof(Funcionario));
			Funcionario lido;
			using (XmlNodeReader reader = new XmlNodeReader(no))
				lido = (Funcionario)serializer.Deserialize(reader);
			foreach (PropertyInfo propriedade in typeof(Funcionario).GetProperties(BindingFlags.Public | BindingFlags.Instance))
				if (propriedade.CanRead && propriedade.CanWrite && propriedade.GetIndexParameters().Length == 0)
					propriedade.SetValue(funcionario, propriedade.GetValue(lido, null), null);
		}
	}
}
