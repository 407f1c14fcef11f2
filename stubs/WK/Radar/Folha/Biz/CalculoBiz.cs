// Stand-in do framework WK: regras de negócio dos cálculos da folha (sobre o serviço de dados dos cálculos).
using WK.Radar.Folha.Data;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Biz
{
	public class CalculoBiz
	{
		public CalculoBiz()
		{
		}

		public CalculoBiz(AbreEmpresaResult empresa)
		{
			Empresa = empresa;
		}

		public AbreEmpresaResult Empresa { get; set; }

		/// <summary>O cálculo do id; null se não há.</summary>
		public Calculo Le(uint id)
		{
			return FolhaFuncionarioDataServiceBase.DataServiceCalculo.Le(Empresa, id);
		}

		/// <summary>Todos os cálculos da empresa.</summary>
		public Calculo[] Busca()
		{
			return FolhaFuncionarioDataServiceBase.DataServiceCalculo.Busca(Empresa, null);
		}

		public Calculo[] Busca(CalculoFiltro filtro)
		{
			return FolhaFuncionarioDataServiceBase.DataServiceCalculo.Busca(Empresa, filtro);
		}
	}
}
