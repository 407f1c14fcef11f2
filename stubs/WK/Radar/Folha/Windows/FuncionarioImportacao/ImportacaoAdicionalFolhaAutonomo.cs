// Stand-in do módulo Folha (WK.Radar.Folha.Windows): importação das informações da folha dos autônomos já cadastrados.
using WK.Importacao;

namespace WK.Radar.Folha.Windows.FuncionarioImportacao
{
	public class ImportacaoAdicionalFolhaAutonomo : ImportacaoAdicionalFolha
	{
		public ImportacaoAdicionalFolhaAutonomo(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
			: base(camposDisponiveis, tipoObjeto, tipoBiz)
		{
		}
	}
}
