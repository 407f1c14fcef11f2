// Stand-in do framework WK: informações do funcionário próprias de um módulo (folha, ponto...).
using System;
using System.Xml.Serialization;

namespace WK.Radar.Objetos
{
	[Serializable]
	public class FuncionarioInformacaoAdicional
	{
		public FuncionarioInformacaoAdicional()
		{
		}

		/// <summary>Cópia (as telas copiam as informações de um histórico para outro).</summary>
		public FuncionarioInformacaoAdicional(FuncionarioInformacaoAdicional origem)
		{
			Funcionario = origem.Funcionario;
			Modulo = origem.Modulo;
		}

		/// <summary>Funcionário dono das informações.</summary>
		[XmlIgnore]
		public Funcionario Funcionario { get; set; }

		public Modulo Modulo { get; set; }
	}
}
