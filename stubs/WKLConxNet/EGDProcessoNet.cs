// Stand-in do WKLConxNet: processos do Radar que vinculam documentos digitais (GED).
namespace WKLConxNet
{
	public enum EGDProcessoNet
	{
		RDRFuncionario
	}
}
