// Stand-in do WKLConxNet: tela que se integra aos serviços do Radar (empresa, usuário, sessão e chave do registro).
using WK;

namespace WKLConxNet
{
	public interface IBaseIntegracaoNet
	{
		string GetEmpresa();
		uint GetUsuario();
		int GetNumeroSessao();
		ChaveComposta GetChave();
	}
}
