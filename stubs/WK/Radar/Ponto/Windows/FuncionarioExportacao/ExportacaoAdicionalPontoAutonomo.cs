// Stand-in do módulo Ponto (WK.Radar.Ponto.Windows): exportação das informações do ponto dos autônomos filtrados.
using WK.Importacao;

namespace WK.Radar.Ponto.Windows.FuncionarioExportacao
{
	public class ExportacaoAdicionalPontoAutonomo : ExportacaoAdicionalPonto
	{
		public ExportacaoAdicionalPontoAutonomo(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
			: base(camposDisponiveis, tipoObjeto, tipoBiz)
		{
		}
	}
}
