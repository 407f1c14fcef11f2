using WK.Importacao;
using WK.Radar.Objetos;
using WK.Radar;

namespace DFFunc
{
    public class ExportacaoAdicionalFolha : ExportacaoReflection
    {
        public ExportacaoAdicionalFolha(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
            : base(camposDisponiveis, tipoObjeto, tipoBiz)
        {
        }

        /// <summary>
        /// Método para sobrescrever o get do BizObject quando este retornar nulo.
        /// </summary>
        /// <returns>FuncionarioInformacaoAdicional ou null.</returns>
        protected override object PegaProximoRegistro()
        {
            FuncionarioInformacaoAdicional info = null;

            // Keeps pulling employees until one has payroll-module information, so employees
            // without it are skipped rather than exported as empty rows.
            while (info == null)
            {
                Funcionario func = base.PegaProximoRegistro() as Funcionario;

                // A non-employee or exhausted base source ends the loop; null then signals no more
                // records.
                if (func == null)
                {
                    break;
                }
                else
                {
                    info = func.GetInformacaoAdicional(Modulo.Folha);
                }
            }

            return info;
        }

        protected override object GetValorReflection(object objeto, CampoDisponivelReflection campo)
        {
            ushort codigo = campo.Codigo;

            // Field code 1 is the registration number, taken from the owning employee's Id instead
            // of by reflection.
            if (codigo == 1) //Número da Matrícula
            {
                return ((FuncionarioInformacaoAdicional)objeto).Funcionario.Id;
            }

            return base.GetValorReflection(objeto, campo);
        }
    }
}
