// Stand-in do framework WK: módulo das informações de folha do funcionário (Funcionario.GetInformacaoAdicional).
namespace WK.Radar.Folha
{
	public static class FolhaModulo
	{
		public const Modulo Folha = Modulo.Folha;
	}
}
