using WK.Importacao;

namespace DFFunc
{
    /// <summary>
    /// Importação do cadastro de outros reclamantes: os mesmos campos da importação de empregados.
    /// </summary>
    public class ImportacaoTerceiroProcTrab : ImportacaoFuncionario
    {
        public ImportacaoTerceiroProcTrab(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
            : base(camposDisponiveis, tipoObjeto, tipoBiz)
        {
        }
    }
}
