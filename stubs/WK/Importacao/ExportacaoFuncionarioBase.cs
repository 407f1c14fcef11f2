// Stand-in do framework WK: exportação dos cadastros de pessoas do Radar (empregados, autônomos, outros reclamantes).

namespace WK.Importacao
{
	public class ExportacaoFuncionarioBase : ExportacaoReflection
	{
		public ExportacaoFuncionarioBase(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
			: base(camposDisponiveis, tipoObjeto, tipoBiz)
		{
		}
	}
}
