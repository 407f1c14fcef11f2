using WK.Radar;

namespace DFFunc
{
    /// <summary>
    /// Cadastro incompleto (rascunho) do cadastro de outros reclamantes.
    /// </summary>
    public class TerceiroProcTrabSerialization : FuncionarioSerialization
    {
        public TerceiroProcTrabSerialization(AbreEmpresaResult empresa)
            : base(empresa)
        {
        }

        protected override string Prefixo
        {
            get { return "Ter"; }
        }
    }
}
