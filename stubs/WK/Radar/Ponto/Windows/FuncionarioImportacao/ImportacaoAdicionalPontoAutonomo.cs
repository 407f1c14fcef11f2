// Stand-in do módulo Ponto (WK.Radar.Ponto.Windows): importação das informações do ponto dos autônomos já cadastrados.
using WK.Importacao;

namespace WK.Radar.Ponto.Windows.FuncionarioImportacao
{
	public class ImportacaoAdicionalPontoAutonomo : ImportacaoAdicionalPonto
	{
		public ImportacaoAdicionalPontoAutonomo(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
			: base(camposDisponiveis, tipoObjeto, tipoBiz)
		{
		}
	}
}
