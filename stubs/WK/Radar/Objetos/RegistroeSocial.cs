// Stand-in do framework WK: registros do eSocial de cada grupo de trabalhadores.
namespace WK.Radar.Objetos
{
	public static class RegistroeSocial
	{
		/// <summary>Os registros enviados automaticamente para o grupo de trabalhadores.</summary>
		public static TipoRegistroeSocial[] GetTiposEnvioAutomatico(TipoIdRegistroeSocial tipo)
		{
			return tipo == TipoIdRegistroeSocial.Empregados ? new[] { TipoRegistroeSocial.r2200 } : new[] { TipoRegistroeSocial.r2300 };
		}
	}
}
