/*
 * Names three modules, each with an EnumDescricao text and a power-of-two value.
 */
using WK;

namespace DFFunc
{
    public enum Modulos
    {
        [EnumDescricao("Empresarial")]
        DF = 1,

        [EnumDescricao("Folha")]
        FP = 2,

        [EnumDescricao("Ponto")]
        PN = 4
    }
}
