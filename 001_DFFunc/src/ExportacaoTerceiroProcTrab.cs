using WK.Importacao;

namespace DFFunc
{
    /// <summary>
    /// Exportação do cadastro de outros reclamantes: os mesmos campos da exportação de empregados.
    /// </summary>
    public class ExportacaoTerceiroProcTrab : ExportacaoFuncionario
    {
        public ExportacaoTerceiroProcTrab(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
            : base(camposDisponiveis, tipoObjeto, tipoBiz)
        {
        }
    }
}
