// Stand-in do framework WK: filtro dos registros de uma exportação (os escolhidos na tela).
namespace WK.Importacao
{
	public interface IFiltroExportacao
	{
		bool Exporta(object registro);
	}
}
