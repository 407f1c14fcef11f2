using WK.Importacao;

namespace DFFunc
{
    /// <summary>
    /// Exportação do cadastro de autônomos: os mesmos campos da exportação de empregados.
    /// </summary>
    public class ExportacaoAutonomo : ExportacaoFuncionario
    {
        public ExportacaoAutonomo(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
            : base(camposDisponiveis, tipoObjeto, tipoBiz)
        {
        }
    }
}
