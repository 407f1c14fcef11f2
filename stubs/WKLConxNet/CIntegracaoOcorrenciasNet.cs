// Stand-in do WKLConxNet: integração com as ocorrências (PiN); guarda a tela que informa o registro.
namespace WKLConxNet
{
	public static class CIntegracaoOcorrenciasNet
	{
		public static IIntegracaoOcorrenciasNet InterfaceForm { get; private set; }

		public static void SetInterfaceForm(IIntegracaoOcorrenciasNet form)
		{
			InterfaceForm = form;
		}
	}
}
