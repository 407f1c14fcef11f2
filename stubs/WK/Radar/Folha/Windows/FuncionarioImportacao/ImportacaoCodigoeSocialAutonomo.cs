// Stand-in do módulo Folha (WK.Radar.Folha.Windows): importação do código eSocial dos autônomos já cadastrados.
using WK.Importacao;

namespace WK.Radar.Folha.Windows.FuncionarioImportacao
{
	public class ImportacaoCodigoeSocialAutonomo : ImportacaoCodigoeSocial
	{
		public ImportacaoCodigoeSocialAutonomo(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
			: base(camposDisponiveis, tipoObjeto, tipoBiz)
		{
		}
	}
}
