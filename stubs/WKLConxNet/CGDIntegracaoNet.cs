// Stand-in do WKLConxNet: integração com o GED; guarda a tela que informa o registro dos documentos.
namespace WKLConxNet
{
	public static class CGDIntegracaoNet
	{
		public static IGDIntegracaoNet InterfaceForm { get; private set; }

		public static void SetInterfaceForm(IGDIntegracaoNet form)
		{
			InterfaceForm = form;
		}
	}
}
