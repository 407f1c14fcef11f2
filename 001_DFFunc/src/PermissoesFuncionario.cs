/*
 * Gives each folder of the employee record a pair of integer positions, one for the Novo access
 * and one for Consultar, each equal to the matching TipoPermissaoFuncionario member cast to int.
 * Being constants, they can serve as enum member values, as TipoInfoFuncionario does for
 * Documentos and Estrangeiros, and as case labels. The class holds no state and needs no call
 * order.
 */
using WK.Radar.Objetos;

namespace DFFunc
{
    /// <summary>
    /// Posições, na lista de permissões da tela, do acesso (Novo) e da consulta de cada pasta: as das
    /// permissões do cadastro de funcionários.
    /// </summary>
    public static class PermissoesFuncionario
    {
        /// <summary>
        /// The cast keeps this constant equal to the enum member. As a C# const, its value is
        /// copied into other assemblies when they compile, so a change in the enum reaches them
        /// only after they are rebuilt.
        /// </summary>
        public const int NovoDadosPessoais = (int)TipoPermissaoFuncionario.NovoDadosPessoais;
        /// <summary>
        /// The code takes every number from the enum alone, so no ordering or spacing between a
        /// Novo and its Consultar, or between pairs, can be assumed.
        /// </summary>
        public const int ConsultarDadosPessoais = (int)TipoPermissaoFuncionario.ConsultarDadosPessoais;
        /// <summary>
        /// TipoInfoFuncionario.Documentos takes this value, so changing it also changes that enum
        /// member and any value compared against it.
        /// </summary>
        public const int NovoDocumentos = (int)TipoPermissaoFuncionario.NovoDocumentos;
        public const int ConsultarDocumentos = (int)TipoPermissaoFuncionario.ConsultarDocumentos;
        /// <summary>
        /// Same link as above, for TipoInfoFuncionario.Estrangeiros.
        /// </summary>
        public const int NovoEstrangeiros = (int)TipoPermissaoFuncionario.NovoEstrangeiros;
        public const int ConsultarEstrangeiros = (int)TipoPermissaoFuncionario.ConsultarEstrangeiros;
        public const int NovoComplementos = (int)TipoPermissaoFuncionario.NovoComplementos;
        public const int ConsultarComplementos = (int)TipoPermissaoFuncionario.ConsultarComplementos;
        public const int NovoDependentes = (int)TipoPermissaoFuncionario.NovoDependentes;
        public const int ConsultarDependentes = (int)TipoPermissaoFuncionario.ConsultarDependentes;
        public const int NovoBancos = (int)TipoPermissaoFuncionario.NovoBancos;
        public const int ConsultarBancos = (int)TipoPermissaoFuncionario.ConsultarBancos;
        public const int NovoSalario = (int)TipoPermissaoFuncionario.NovoSalario;
        public const int ConsultarSalario = (int)TipoPermissaoFuncionario.ConsultarSalario;
        public const int NovoContrato = (int)TipoPermissaoFuncionario.NovoContrato;
        public const int ConsultarContrato = (int)TipoPermissaoFuncionario.ConsultarContrato;
        public const int NovoTemporario = (int)TipoPermissaoFuncionario.NovoTemporario;
        public const int ConsultarTemporario = (int)TipoPermissaoFuncionario.ConsultarTemporario;
        public const int NovoEndereco = (int)TipoPermissaoFuncionario.NovoEndereco;
        public const int ConsultarEndereco = (int)TipoPermissaoFuncionario.ConsultarEndereco;
        public const int NovoObservacoes = (int)TipoPermissaoFuncionario.NovoObservacoes;
        public const int ConsultarObservacoes = (int)TipoPermissaoFuncionario.ConsultarObservacoes;
        public const int NovoWeb = (int)TipoPermissaoFuncionario.NovoWeb;
        public const int ConsultarWeb = (int)TipoPermissaoFuncionario.ConsultarWeb;
        public const int NovoPonto = (int)TipoPermissaoFuncionario.NovoPonto;
        public const int ConsultarPonto = (int)TipoPermissaoFuncionario.ConsultarPonto;
        public const int NovoEstagio = (int)TipoPermissaoFuncionario.NovoEstagio;
        public const int ConsultarEstagio = (int)TipoPermissaoFuncionario.ConsultarEstagio;
        public const int NovoAprendiz = (int)TipoPermissaoFuncionario.NovoAprendiz;
        public const int ConsultarAprendiz = (int)TipoPermissaoFuncionario.ConsultarAprendiz;
        public const int NovoInfoPlus = (int)TipoPermissaoFuncionario.NovoInfoPlus;
        public const int ConsultarInfoPlus = (int)TipoPermissaoFuncionario.ConsultarInfoPlus;
        public const int NovoCedido = (int)TipoPermissaoFuncionario.NovoCedido;
        public const int ConsultarCedido = (int)TipoPermissaoFuncionario.ConsultarCedido;
    }
}
