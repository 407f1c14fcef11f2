// Stand-in do framework WK: serviço de negócio que grava os registros lidos por uma importação.
namespace WK.Importacao
{
	public interface ISupportImportacao
	{
		void Grava(object registro);
	}
}
