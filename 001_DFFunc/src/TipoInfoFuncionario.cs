namespace DFFunc
{
    /// <summary>
    /// Pastas de informações do funcionário, pela posição do seu acesso na lista de permissões da tela.
    /// </summary>
    public enum TipoInfoFuncionario
    {
        Documentos = PermissoesFuncionario.NovoDocumentos,
        Estrangeiros = PermissoesFuncionario.NovoEstrangeiros
    }
}
