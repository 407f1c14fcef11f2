// Stand-in do framework WK: serviço de dados das folhas calculadas dos funcionários. As folhas de um cálculo
// ArquivoXml ficam no arquivo da competência (fopaMMAA.xml, pelo CacheFOPA); as dos outros cálculos, na
// lista folhas.xml (DataServiceComposicaoValoresFolha); as rateadas por centro de custo, em foccMMAA.xml
// (CacheFOPACentroCusto). Ver FolhaFuncionarioDataServiceBase para os demais arquivos da empresa.
using System;
using System.Collections.Generic;
using System.Linq;
using WK.Radar.Folha.Objetos;
using WK.WKData;
using WK.Xml;

namespace WK.Radar.Folha.Data
{
	[SupportRemoting]
	public class FolhaFuncionarioDataService : FolhaFuncionarioDataServiceBase
	{
		private readonly CacheArquivos<ArquivoFolhasXml> cacheFOPA = new CacheArquivos<ArquivoFolhasXml>(a => new ArquivoFolhasXml(a));
		private readonly CacheArquivos<ArquivoFolhasXml> cacheFOPACentroCusto = new CacheArquivos<ArquivoFolhasXml>(a => new ArquivoFolhasXml(a));

		/// <summary>Arquivos fopaMMAA.xml pelo nome completo.</summary>
		public CacheArquivos<ArquivoFolhasXml> CacheFOPA
		{
			get { return cacheFOPA; }
		}

		/// <summary>Arquivos foccMMAA.xml pelo nome completo.</summary>
		public CacheArquivos<ArquivoFolhasXml> CacheFOPACentroCusto
		{
			get { return cacheFOPACentroCusto; }
		}

		/// <summary>As folhas de cada cálculo do filtro (pelos ids, ou pelas competências), em ordem de competência.</summary>
		public FolhaFuncionarioCollection[] Busca(AbreEmpresaResult empresa, FolhaFuncionarioFiltro filtro)
		{
			CalculoFiltro filtroCalculo = new CalculoFiltro();
			filtroCalculo.CompetenciaInicial = filtro.CompetenciaInicial;
			filtroCalculo.CompetenciaFinal = filtro.CompetenciaFinal;
			filtroCalculo.IncluirFerias = filtroCalculo.IncluirRescisao = true;

			uint[] ids = filtro.GetCalculos();
			List<FolhaFuncionarioCollection> folhas = new List<FolhaFuncionarioCollection>();
			foreach (Calculo calculo in DataServiceCalculo.Busca(empresa, filtroCalculo))
			{
				if (ids.Length > 0 && Array.IndexOf(ids, calculo.Id) < 0)
					continue;
				FolhaFuncionarioCollection folhasCalculo = Le(empresa, calculo);
				if (folhasCalculo != null)
					folhas.Add(folhasCalculo);
			}
			return folhas.ToArray();
		}

		/// <summary>As folhas do cálculo; null se não foram gravadas.</summary>
		public FolhaFuncionarioCollection Le(AbreEmpresaResult empresa, Calculo calculo)
		{
			if (calculo.TipoFolhaGerada == TipoFolhaGerada.ArquivoXml)
				return CacheFOPA[NomeArquivoFolhas(empresa, calculo.Competencia, false)].Le(Chave(calculo));
			return DataServiceComposicaoValoresFolha.Le(empresa, calculo);
		}

		/// <summary>As folhas do cálculo rateadas por centro de custo; null se não há.</summary>
		public FolhaFuncionarioCollection LeCentroCusto(AbreEmpresaResult empresa, Calculo calculo)
		{
			return CacheFOPACentroCusto[NomeArquivoFolhas(empresa, calculo.Competencia, true)].Le(Chave(calculo));
		}

		/// <summary>Grava as folhas do cálculo no lugar das anteriores, onde o TipoFolhaGerada do cálculo manda.</summary>
		public void Grava(AbreEmpresaResult empresa, Calculo calculo, FolhaFuncionarioCollection folhas)
		{
			if (calculo.TipoFolhaGerada == TipoFolhaGerada.ArquivoXml)
				CacheFOPA[NomeArquivoFolhas(empresa, calculo.Competencia, false)].Update(Chave(calculo), folhas, new FolhaFuncionarioUserData(empresa, calculo));
			else
				DataServiceComposicaoValoresFolha.Grava(empresa, calculo, ref folhas, null);
		}

		/// <summary>Grava as folhas do cálculo rateadas por centro de custo no lugar das anteriores.</summary>
		public void GravaCentroCusto(AbreEmpresaResult empresa, Calculo calculo, FolhaFuncionarioCollection folhas)
		{
			CacheFOPACentroCusto[NomeArquivoFolhas(empresa, calculo.Competencia, true)].Update(Chave(calculo), folhas, new FolhaFuncionarioUserData(empresa, calculo));
		}

		/// <summary>Exclui as folhas do cálculo (inteiras e rateadas).</summary>
		public void Exclui(AbreEmpresaResult empresa, Calculo calculo)
		{
			CacheFOPA[NomeArquivoFolhas(empresa, calculo.Competencia, false)].Remove(Chave(calculo));
			CacheFOPACentroCusto[NomeArquivoFolhas(empresa, calculo.Competencia, true)].Remove(Chave(calculo));
			DataServiceComposicaoValoresFolha.Exclui(empresa, calculo);
		}

		private static XmlKeyAttributeValues Chave(Calculo calculo)
		{
			return new XmlKeyAttributeValues(calculo.TipoFolha, calculo.Id);
		}
	}
}
