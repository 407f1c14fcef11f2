// Stand-in do framework WK: conferência das permissões do usuário da empresa aberta.
namespace WK.Radar.Objetos
{
	public static class RadarPermissao
	{
		/// <summary>O usuário da empresa tem a permissão: as de RH pelas permissões de RH do usuário; as de módulos que a empresa tem, sempre.</summary>
		public static bool PossuiPermissao(AbreEmpresaResult empresa, PermissaoAcesso acesso)
		{
			if (empresa == null)
				return false;
			if (acesso.Funcao is TipoPermissaoRH)
				return empresa.UsuarioRH.TemPermissao((TipoPermissaoRH)acesso.Funcao);
			return empresa.UsuarioRH.Supervisor || empresa.PossuiModulo(acesso.Modulo);
		}
	}
}
