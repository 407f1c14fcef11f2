// Stand-in do módulo Folha (WK.Radar.Folha.Windows): exportação dos dependentes dos autônomos filtrados.
using WK.Importacao;

namespace WK.Radar.Folha.Windows.FuncionarioExportacao
{
	public class ExportacaoDependenteAutonomo : ExportacaoDependente
	{
		public ExportacaoDependenteAutonomo(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
			: base(camposDisponiveis, tipoObjeto, tipoBiz)
		{
		}
	}
}
