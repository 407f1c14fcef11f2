// Stand-in do módulo Folha (WK.Radar.Folha.Windows): exportação dos dependentes dos outros reclamantes filtrados.
using WK.Importacao;

namespace WK.Radar.Folha.Windows.FuncionarioExportacao
{
	public class ExportacaoDependenteTerceiroProcTrab : ExportacaoDependente
	{
		public ExportacaoDependenteTerceiroProcTrab(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
			: base(camposDisponiveis, tipoObjeto, tipoBiz)
		{
		}
	}
}
