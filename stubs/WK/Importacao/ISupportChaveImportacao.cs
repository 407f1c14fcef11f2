// Stand-in do framework WK: serviço que lê, pela chave, o registro que a importação atualiza.
namespace WK.Importacao
{
	public interface ISupportChaveImportacao
	{
		object Le(uint id);
	}
}
