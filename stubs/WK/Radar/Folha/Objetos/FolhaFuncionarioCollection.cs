// Stand-in do framework WK: folhas dos funcionários de um cálculo (um cálculo, uma competência, um tipo de folha).
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WK.Radar.Folha.Objetos
{
	[Serializable]
	public class FolhaFuncionarioCollection
	{
		public FolhaFuncionarioCollection()
		{
		}

		/// <summary>Coleção das folhas dadas; cálculo e competência vêm da primeira.</summary>
		public FolhaFuncionarioCollection(FolhaFuncionario[] folhas)
		{
			Folhas.AddRange(folhas);
			if (folhas.Length > 0)
			{
				IdCalculo = folhas[0].IdCalculo;
				Competencia = folhas[0].Competencia;
			}
		}

		/// <summary>Atributo-chave no arquivo da competência, com <see cref="TipoFolha"/>.</summary>
		[XmlAttribute]
		public uint IdCalculo { get; set; }

		[XmlAttribute]
		public TipoFolha TipoFolha { get; set; }

		public Competencia Competencia { get; set; }

		public List<FolhaFuncionario> Folhas { get; set; } = new List<FolhaFuncionario>();

		public int Count
		{
			get { return Folhas.Count; }
		}

		public FolhaFuncionario this[int indice]
		{
			get { return Folhas[indice]; }
		}

		public void Add(FolhaFuncionario folha)
		{
			Folhas.Add(folha);
		}

		public FolhaFuncionario[] GetFolhas()
		{
			return Folhas.ToArray();
		}

		/// <summary>Funcionários das folhas (uma vez cada).</summary>
		public uint[] GetFuncionarios()
		{
			List<uint> ids = new List<uint>();
			foreach (FolhaFuncionario folha in Folhas)
				if (!ids.Contains(folha.IdFuncionario))
					ids.Add(folha.IdFuncionario);
			return ids.ToArray();
		}

		public bool ExisteFolhaFuncionario(uint idFuncionario)
		{
			return Folhas.Exists(f => f.IdFuncionario == idFuncionario);
		}

		/// <summary>Tira as folhas do funcionário (todas as partes rateadas).</summary>
		public void RemoveFolhaFuncionario(uint idFuncionario)
		{
			Folhas.RemoveAll(f => f.IdFuncionario == idFuncionario);
			if (Informacoes != null)
			{
				FolhaFuncionarioInfoCollection restantes = new FolhaFuncionarioInfoCollection();
				foreach (FolhaFuncionarioInfo info in Informacoes.GetInformacoes())
					if (info.IdFuncionario != idFuncionario)
						restantes.Add(info);
				Informacoes = restantes;
			}
		}

		/// <summary>Informações da folha lidas com as folhas (não gravadas com elas).</summary>
		[XmlIgnore]
		public FolhaFuncionarioInfoCollection Informacoes { get; set; }

		public void AdicionaInformacoesFolhaFuncionario(FolhaFuncionarioInfoCollection informacoes)
		{
			if (Informacoes == null)
				Informacoes = new FolhaFuncionarioInfoCollection();
			foreach (FolhaFuncionarioInfo info in informacoes.GetInformacoes())
				Informacoes.Add(info);
		}
	}
}
