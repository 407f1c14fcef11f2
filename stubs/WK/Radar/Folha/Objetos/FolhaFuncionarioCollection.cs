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
	}
}
