// Stand-in do framework WK: regras de negócio do cadastro de funcionários (sobre o serviço de dados).
using System;
using System.Linq;
using System.Collections.Generic;
using WK.Radar.Data;
using WK.Radar.Objetos;

namespace WK.Radar.Biz
{
	public partial class FuncionarioBiz
	{
		public FuncionarioBiz(AbreEmpresaResult empresa)
		{
			Empresa = empresa;
		}

		public AbreEmpresaResult Empresa { get; set; }

		/// <summary>O funcionário do id; null se não há.</summary>
		public Funcionario Le(uint id)
		{
			return RadarDados.Le<Funcionario>(Empresa.Empresa, Arquivo).FirstOrDefault(f => f.Id == id);
		}

		/// <summary>Todos os funcionários da empresa, resumidos (com os demitidos e os das filiais inativas).</summary>
		public FuncionarioSimplificado[] BuscaSimplificado()
		{
			List<FuncionarioSimplificado> funcionarios = new List<FuncionarioSimplificado>();
			foreach (Funcionario funcionario in RadarDados.Le<Funcionario>(Empresa.Empresa, Arquivo))
				funcionarios.Add(new FuncionarioSimplificado(funcionario));
			return funcionarios.ToArray();
		}
	}
}
