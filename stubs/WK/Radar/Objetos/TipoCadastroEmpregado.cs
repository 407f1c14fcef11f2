// Stand-in do framework WK: cadastro de pessoas em que a tela trabalha. Os programas chamam cada cadastro por vários
// nomes; os de mesmo significado têm o mesmo valor (empregados: Empregado, Funcionario, Normal, Nenhum, e os
// trabalhadores que nele se cadastram; outros reclamantes: Terceiro, TerceiroProcTrab, ProcTrabalhista). Estagiario é o
// cadastro próprio dos estagiários (sem Qualificação Cadastral), que este programa não abre.
namespace WK.Radar.Objetos
{
	public enum TipoCadastroEmpregado
	{
		Empregado = 0,
		Funcionario = 0,
		Normal = 0,
		Nenhum = 0,
		Trabalhador = 0,
		Autonomo = 1,
		Terceiro = 2,
		TerceiroProcTrab = 2,
		ProcTrabalhista = 2,
		Estagiario = 3
	}
}
