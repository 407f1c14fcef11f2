using WK.Radar;

namespace DFFunc
{
    /// <summary>
    /// Cadastro incompleto (rascunho) do cadastro de autônomos.
    /// </summary>
    public class AutonomoSerialization : FuncionarioSerialization
    {
        public AutonomoSerialization(AbreEmpresaResult empresa)
            : base(empresa)
        {
        }

        protected override string Prefixo
        {
            get { return "Aut"; }
        }
    }
}
