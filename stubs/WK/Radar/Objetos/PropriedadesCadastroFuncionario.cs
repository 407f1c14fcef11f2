// Stand-in do framework WK: propriedades de um cadastro de pessoas (a forma de acesso ao código dos novos registros).
using System;

namespace WK.Radar.Objetos
{
	[Serializable]
	public class PropriedadesCadastroFuncionario
	{
		public static bool operator ==(PropriedadesCadastroFuncionario a, PropriedadesCadastroFuncionario b)
		{
			if (ReferenceEquals(a, b))
				return true;
			if ((object)a == null || (object)b == null)
				return false;
			return a.TipoCadastro == b.TipoCadastro && a.FormaAcesso == b.FormaAcesso;
		}

		public static bool operator !=(PropriedadesCadastroFuncionario a, PropriedadesCadastroFuncionario b)
		{
			return !(a == b);
		}

		public override bool Equals(object obj)
		{
			return this == obj as PropriedadesCadastroFuncionario;
		}

		public override int GetHashCode()
		{
			return ((int)TipoCadastro << 4) | (int)FormaAcesso;
		}

		/// <summary>Cadastro (empregados, autônomos, outros reclamantes) a que as propriedades se referem.</summary>
		public TipoCadastroEmpregado TipoCadastro { get; set; }

		public TipoFormaAcesso FormaAcesso { get; set; }
	}
}
