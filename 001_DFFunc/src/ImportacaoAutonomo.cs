using WK.Importacao;

namespace DFFunc
{
    /// <summary>
    /// Importação do cadastro de autônomos: os mesmos campos da importação de empregados.
    /// </summary>
    public class ImportacaoAutonomo : ImportacaoFuncionario
    {
        public ImportacaoAutonomo(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
            : base(camposDisponiveis, tipoObjeto, tipoBiz)
        {
        }
    }
}
