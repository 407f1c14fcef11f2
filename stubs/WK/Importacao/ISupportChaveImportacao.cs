// Stand-in do framework WK: serviço que lê o registro que a importação atualiza (pelo id, ou entre os registros cadastrados).
using System.Collections;

namespace WK.Importacao
{
	public interface ISupportChaveImportacao
	{
		object Le(uint id);

		/// <summary>Os registros cadastrados (a importação procura entre eles o da chave; a exportação os percorre).</summary>
		IEnumerable Registros();
	}
}
