// Stand-in do módulo Folha (WK.Radar.Folha.Windows): importação do código eSocial dos outros reclamantes já cadastrados.
using WK.Importacao;

namespace WK.Radar.Folha.Windows.FuncionarioImportacao
{
	public class ImportacaoCodigoeSocialTerceiroProcTrab : ImportacaoCodigoeSocial
	{
		public ImportacaoCodigoeSocialTerceiroProcTrab(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
			: base(camposDisponiveis, tipoObjeto, tipoBiz)
		{
		}
	}
}
