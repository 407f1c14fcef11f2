// Stand-in do framework WK: serviço de dados das folhas guardadas em banco (no armazém, a lista folhas.xml
// da empresa: uma FolhaFuncionarioCollection por cálculo).
using System.Collections.Generic;
using System.Linq;
using WK.Radar.Data;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Data
{
	[SupportRemoting]
	public class ComposicaoValoresFolhaDataService : System.MarshalByRefObject
	{
		public const string Folhas = "folhas";

		/// <summary>As folhas do cálculo; null se não há.</summary>
		public FolhaFuncionarioCollection Le(AbreEmpresaResult empresa, Calculo calculo)
		{
			return RadarDados.Le<FolhaFuncionarioCollection>(empresa.Empresa, Folhas).FirstOrDefault(f => f.IdCalculo == calculo.Id);
		}

		/// <summary>Grava as folhas do cálculo no lugar das anteriores.</summary>
		public void Grava(AbreEmpresaResult empresa, Calculo calculo, ref FolhaFuncionarioCollection folhas, object transacao)
		{
			folhas.IdCalculo = calculo.Id;
			folhas.TipoFolha = calculo.TipoFolha;
			folhas.Competencia = calculo.Competencia;
			List<FolhaFuncionarioCollection> lista = RadarDados.Le<FolhaFuncionarioCollection>(empresa.Empresa, Folhas);
			lista.RemoveAll(f => f.IdCalculo == calculo.Id);
			lista.Add(folhas);
			RadarDados.Grava(empresa.Empresa, Folhas, lista);
		}

		public void Exclui(AbreEmpresaResult empresa, Calculo calculo)
		{
			List<FolhaFuncionarioCollection> lista = RadarDados.Le<FolhaFuncionarioCollection>(empresa.Empresa, Folhas);
			if (lista.RemoveAll(f => f.IdCalculo == calculo.Id) > 0)
				RadarDados.Grava(empresa.Empresa, Folhas, lista);
		}
	}
}
