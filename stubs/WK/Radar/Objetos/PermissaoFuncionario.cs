// Stand-in do framework WK: permissões do usuário no cadastro de funcionários.
using System;
using System.Linq;

namespace WK.Radar.Objetos
{
	public class PermissaoFuncionario
	{
		private readonly PermissaoRH permissoes;

		public PermissaoFuncionario(PermissaoRH permissoes)
		{
			this.permissoes = permissoes;
		}

		/// <summary>Pode abrir o cadastro: tem alguma permissão de acesso às pastas (InfoPlus: também as do InfoPlus).</summary>
		public bool PodeAbrirTelaFuncionario(bool infoPlus)
		{
			return permissoes.PermissoesFuncionario.Count == 0
				|| Enum.GetValues(typeof(TipoPermissaoFuncionario)).Cast<TipoPermissaoFuncionario>().Any(p => permissoes.TemPermissao(p) && (infoPlus || !p.ToString().Contains("InfoPlus")));
		}
	}
}
