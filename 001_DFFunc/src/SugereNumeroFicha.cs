using System;
using System.Collections.Generic;
using System.Linq;
using WK.Radar;
using WK.Radar.Data;

namespace DFFunc
{
    /// <summary>
    /// Número de ficha sugerido para o próximo empregado de cada filial: o último número gravado
    /// (guardado na empresa, em numerosficha.xml) mais um.
    /// </summary>
    public static class SugereNumeroFicha
    {
        private const string Arquivo = "numerosficha";

        public class UltimoNumeroFicha
        {
            public ushort IdFilial { get; set; }
            public uint Numero { get; set; }
        }

        public static uint ProximoNumeroFicha(ushort idFilial)
        {
            if (!RadarInstance.TemEmpresaAberta)
                return 1;
            UltimoNumeroFicha ultimo = RadarDados.Le<UltimoNumeroFicha>(RadarInstance.EmpresaAtual.Empresa, Arquivo).FirstOrDefault(x => x.IdFilial == idFilial);
            return ultimo == null ? 1 : ultimo.Numero + 1;
        }

        /// <summary>
        /// Guarda o número de ficha gravado, quando passa do último da filial.
        /// </summary>
        public static void GravaValorNroFichaNoRegistry(ushort idFilial, uint numeroFicha)
        {
            if (!RadarInstance.TemEmpresaAberta)
                return;
            string empresa = RadarInstance.EmpresaAtual.Empresa;
            List<UltimoNumeroFicha> numeros = RadarDados.Le<UltimoNumeroFicha>(empresa, Arquivo);
            UltimoNumeroFicha ultimo = numeros.FirstOrDefault(x => x.IdFilial == idFilial);
            if (ultimo == null)
                numeros.Add(ultimo = new UltimoNumeroFicha { IdFilial = idFilial });
            ultimo.Numero = Math.Max(ultimo.Numero, numeroFicha);
            RadarDados.Grava(empresa, Arquivo, numeros);
        }
    }
}
