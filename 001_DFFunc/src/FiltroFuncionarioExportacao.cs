/*
 * Decides which records an export includes: a record passes only when it is a Funcionario whose Id
 * is in the id set given at construction.
 */
using System.Collections.Generic;
using System.Linq;
using WK.Importacao;
using WK.Radar.Objetos;

namespace DFFunc
{
    /// <summary>
    /// Filtro da exportação: só os registros dos ids filtrados na tela.
    /// </summary>
    public class FiltroFuncionarioExportacao : IFiltroExportacao
    {
        private readonly HashSet<uint> ids;

        public FiltroFuncionarioExportacao(uint[] ids)
        {
            // A null array gives an empty set, so every record is then excluded; repeated ids
            // collapse into one entry.
            this.ids = new HashSet<uint>(ids ?? new uint[0]);
        }

        public uint[] Ids
        {
            get { return ids.ToArray(); }
        }

        public bool Exporta(object registro)
        {
            Funcionario funcionario = registro as Funcionario;
            return funcionario != null && ids.Contains(funcionario.Id);
        }
    }
}
