// Stand-in do framework WK: permissões de RH do usuário da empresa aberta. Sem permissões cadastradas o usuário
// é o supervisor (administrador da instalação) e tem todas.
using System.Collections.Generic;

namespace WK.Radar.Objetos
{
	public class PermissaoRH
	{
		/// <summary>Permissões do cadastro de funcionários concedidas; vazia: todas.</summary>
		public List<TipoPermissaoFuncionario> PermissoesFuncionario { get; set; } = new List<TipoPermissaoFuncionario>();

		/// <summary>Permissões de RH concedidas; vazia: todas.</summary>
		public List<TipoPermissaoRH> Permissoes { get; set; } = new List<TipoPermissaoRH>();

		public bool Supervisor
		{
			get { return PermissoesFuncionario.Count == 0 && Permissoes.Count == 0; }
		}

		public bool TemPermissao(TipoPermissaoFuncionario permissao)
		{
			return PermissoesFuncionario.Count == 0 || PermissoesFuncionario.Contains(permissao);
		}

		public bool TemPermissao(TipoPermissaoRH permissao)
		{
			return Permissoes.Count == 0 || Permissoes.Contains(permissao);
		}

		/// <summary>As permissões do usuário para um cadastro de RH.</summary>
		public object GetPermissao(TipoPermissaoRH tipo)
		{
			return tipo == TipoPermissaoRH.Funcionario && TemPermissao(tipo) ? new PermissaoFuncionario(this) : null;
		}
	}
}
