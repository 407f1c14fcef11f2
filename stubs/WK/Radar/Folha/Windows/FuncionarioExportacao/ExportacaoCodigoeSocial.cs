// Stand-in do módulo Folha (WK.Radar.Folha.Windows): exportação do código eSocial dos trabalhadores (empregados,
// autônomos e outros reclamantes: o cadastro vem do leiaute da função).
using WK.Importacao;

namespace WK.Radar.Folha.Windows.FuncionarioExportacao
{
	public class ExportacaoCodigoeSocial : ExportacaoFuncionarioBase
	{
		public ExportacaoCodigoeSocial(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
			: base(camposDisponiveis, tipoObjeto, tipoBiz)
		{
		}
	}
}
