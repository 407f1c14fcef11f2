// Stand-in do WKLConxNet: tela que vincula documentos digitais (GED) ao registro mostrado.
namespace WKLConxNet
{
	public interface IGDIntegracaoNet : IBaseIntegracaoNet
	{
		EGDProcessoNet GetProcesso();
		void GetCamposDoc(ref GDDocNet docNet);
	}
}
