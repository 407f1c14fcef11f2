// Stand-in do framework WK: serviço de dados dos cálculos da folha (calculos.xml da empresa).
using System.Collections.Generic;
using System.Linq;
using WK.Radar.Data;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Data
{
	[SupportRemoting]
	public class CalculoDataService : System.MarshalByRefObject
	{
		public const string Calculos = "calculos";

		/// <summary>Os cálculos que atendem o filtro (null: todos), por competência e id.</summary>
		public Calculo[] Busca(AbreEmpresaResult empresa, CalculoFiltro filtro)
		{
			return RadarDados.Le<Calculo>(empresa.Empresa, Calculos)
				.Where(c => filtro == null || filtro.Atende(c))
				.OrderBy(c => c.Competencia).ThenBy(c => c.Id).ToArray();
		}

		/// <summary>O cálculo do id; null se não há.</summary>
		public Calculo Le(AbreEmpresaResult empresa, uint id)
		{
			return RadarDados.Le<Calculo>(empresa.Empresa, Calculos).FirstOrDefault(c => c.Id == id);
		}

		/// <summary>Inclui (Id 0: recebe o próximo) ou substitui o cálculo.</summary>
		public void Grava(AbreEmpresaResult empresa, ref Calculo calculo)
		{
			if (calculo.Id == 0)
				calculo.Id = RadarDados.ProximoId(empresa.Empresa, Calculos);
			uint id = calculo.Id;
			List<Calculo> lista = RadarDados.Le<Calculo>(empresa.Empresa, Calculos);
			lista.RemoveAll(c => c.Id == id);
			lista.Add(calculo);
			RadarDados.Grava(empresa.Empresa, Calculos, lista);
		}

		public void Exclui(AbreEmpresaResult empresa, uint id)
		{
			List<Calculo> lista = RadarDados.Le<Calculo>(empresa.Empresa, Calculos);
			if (lista.RemoveAll(c => c.Id == id) > 0)
				RadarDados.Grava(empresa.Empresa, Calculos, lista);
		}
	}
}
