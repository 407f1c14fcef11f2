// Stand-in do framework WK: arquivo XML das folhas de uma competência (fopaMMAA.xml / foccMMAA.xml),
// com uma FolhaFuncionarioCollection por cálculo, achada pelos atributos-chave TipoFolha e IdCalculo.
using System.Collections.Generic;
using System.Linq;
using WK.Radar.Folha.Objetos;
using WK.Serialization;
using WK.Xml;

namespace WK.Radar.Folha.Data
{
	public class ArquivoFolhasXml
	{
		private const string Raiz = "Folhas";
		private readonly object trava = new object();

		public ArquivoFolhasXml(string arquivo)
		{
			Arquivo = arquivo;
		}

		public string Arquivo { get; private set; }

		public static XmlKeyAttributeValues Chave(FolhaFuncionarioCollection folhas)
		{
			return new XmlKeyAttributeValues(folhas.TipoFolha, folhas.IdCalculo);
		}

		public List<FolhaFuncionarioCollection> Busca()
		{
			lock (trava)
				return SerializadorXml.Le<List<FolhaFuncionarioCollection>>(Arquivo, Raiz) ?? new List<FolhaFuncionarioCollection>();
		}

		/// <summary>As folhas da chave (TipoFolha, IdCalculo); null se não há.</summary>
		public FolhaFuncionarioCollection Le(XmlKeyAttributeValues chave)
		{
			return Busca().FirstOrDefault(f => Chave(f).Equals(chave));
		}

		/// <summary>Grava as folhas no lugar das da chave; o cálculo do <paramref name="userData"/> dá os atributos.</summary>
		public void Update(XmlKeyAttributeValues chave, FolhaFuncionarioCollection folhas, FolhaFuncionarioDataServiceBase.FolhaFuncionarioUserData userData)
		{
			if (userData != null && userData.Calculo != null)
			{
				folhas.IdCalculo = userData.Calculo.Id;
				folhas.TipoFolha = userData.Calculo.TipoFolha;
				folhas.Competencia = userData.Calculo.Competencia;
			}
			lock (trava)
			{
				List<FolhaFuncionarioCollection> lista = Busca();
				lista.RemoveAll(f => Chave(f).Equals(chave));
				lista.Add(folhas);
				SerializadorXml.Grava(Arquivo, Raiz, lista);
			}
		}

		public void Remove(XmlKeyAttributeValues chave)
		{
			lock (trava)
			{
				List<FolhaFuncionarioCollection> lista = Busca();
				if (lista.RemoveAll(f => Chave(f).Equals(chave)) > 0)
					SerializadorXml.Grava(Arquivo, Raiz, lista);
			}
		}
	}
}
