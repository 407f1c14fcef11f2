using System.Collections.Generic;
using WK.Radar.Objetos;

namespace DFFunc
{
    public static class ConstantesDF
    {
        /// <summary>
        /// Categorias do eSocial dos contratos Verde e Amarelo.
        /// </summary>
        public static readonly List<ushort> CODIGO_CATEGORIAS_VERDE_AMARELO = new List<ushort>
        {
            (ushort)TipoCategoriaeSocial.VerdeAmareloEmpregadoPrivado,
            (ushort)TipoCategoriaeSocial.VerdeAmareloEmpregadoPublico
        };
    }
}
