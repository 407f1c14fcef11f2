// Stand-in do framework WK: serviço de dados do cadastro de funcionários. No armazém, a empresa guarda
// os funcionários em funcionarios.xml (com as informações da folha: categoria, rateio por centro de custo)
// e as filiais em filiais.xml.
using System;
using System.Collections.Generic;
using System.Linq;
using WK.Radar.Objetos;

namespace WK.Radar.Data
{
	[SupportRemoting]
	public class FuncionarioDataService : MarshalByRefObject
	{
		public const string Funcionarios = "funcionarios";
		public const string Filiais = "filiais";

		/// <summary>O funcionário do id; null se não há.</summary>
		public Funcionario Le(AbreEmpresaResult empresa, uint id)
		{
			return RadarDados.Le<Funcionario>(empresa.Empresa, Funcionarios).FirstOrDefault(f => f.Id == id);
		}

		/// <summary>Os funcionários que atendem o filtro (sem filtro: os ativos das filiais ativas), pelo código.</summary>
		public Funcionario[] Busca(AbreEmpresaResult empresa, FuncionarioFiltro filtro)
		{
			filtro = filtro ?? new FuncionarioFiltro();
			Dictionary<ushort, Filial> filiais = RadarDados.Le<Filial>(empresa.Empresa, Filiais).ToDictionary(f => f.Id);
			return RadarDados.Le<Funcionario>(empresa.Empresa, Funcionarios)
				.Where(f => filtro.Atende(f, filiais.ContainsKey(f.IdFilial) ? filiais[f.IdFilial] : null))
				.OrderBy(f => f.Codigo).ToArray();
		}

		/// <summary>Inclui (Id 0: recebe o próximo) ou substitui o funcionário.</summary>
		public void Grava(AbreEmpresaResult empresa, ref Funcionario funcionario)
		{
			if (funcionario.Id == 0)
				funcionario.Id = RadarDados.ProximoId(empresa.Empresa, Funcionarios);
			uint id = funcionario.Id;
			List<Funcionario> lista = RadarDados.Le<Funcionario>(empresa.Empresa, Funcionarios);
			lista.RemoveAll(f => f.Id == id);
			lista.Add(funcionario);
			RadarDados.Grava(empresa.Empresa, Funcionarios, lista);
		}
	}
}
