// Stand-in do WKLConxNet: campos de indexação de um documento digital (GED).
namespace WKLConxNet
{
	public enum EGDCampoNet
	{
		NumeroFuncionario,
		NomeFuncionario,
		CPFFuncionario,
		DataAdmissao,
		DataDemissao,
		PISFuncionario
	}
}
