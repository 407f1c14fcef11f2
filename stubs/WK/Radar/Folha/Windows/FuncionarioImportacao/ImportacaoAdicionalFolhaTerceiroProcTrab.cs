// Stand-in do módulo Folha (WK.Radar.Folha.Windows): importação das informações da folha dos outros reclamantes já cadastrados.
using WK.Importacao;

namespace WK.Radar.Folha.Windows.FuncionarioImportacao
{
	public class ImportacaoAdicionalFolhaTerceiroProcTrab : ImportacaoAdicionalFolha
	{
		public ImportacaoAdicionalFolhaTerceiroProcTrab(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
			: base(camposDisponiveis, tipoObjeto, tipoBiz)
		{
		}
	}
}
