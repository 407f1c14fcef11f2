// Stand-in do WKLConxNet: tela que abre as ocorrências (PiN) do registro mostrado.
using WK;

namespace WKLConxNet
{
	public interface IIntegracaoOcorrenciasNet : IBaseIntegracaoNet
	{
		ChaveComposta GetChavePin();
		EMovimentosDMCNet GetMovimento();
	}
}
