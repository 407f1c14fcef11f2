// Stand-in do framework WK: definição de um cálculo da folha (competência, tipo de folha, funcionários).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace WK.Radar.Folha.Objetos
{
	[Serializable]
	public class Calculo
	{
		public uint Id { get; set; }

		public TipoFolha TipoFolha { get; set; }

		public TipoFolhaGerada TipoFolhaGerada { get; set; }

		public Competencia Competencia { get; set; }

		/// <summary>A competência do cálculo (a mesma de <see cref="Competencia"/>).</summary>
		[XmlIgnore]
		public Competencia CompetenciaCalculo
		{
			get { return Competencia; }
			set { Competencia = value; }
		}

		/// <summary>Funcionários do cálculo (ids).</summary>
		public List<uint> Funcionarios { get; set; } = new List<uint>();

		public uint[] GetFuncionarios()
		{
			return Funcionarios.ToArray();
		}

		public void AdicionaFuncionario(uint[] ids)
		{
			foreach (uint id in ids)
				if (!Funcionarios.Contains(id))
					Funcionarios.Add(id);
		}

		public void RemoveFuncionario(uint id)
		{
			Funcionarios.Remove(id);
		}

		public void LimpaFuncionarios()
		{
			Funcionarios.Clear();
		}

		public override bool Equals(object obj)
		{
			Calculo outro = obj as Calculo;
			return outro != null && (Id != 0 ? outro.Id == Id : ReferenceEquals(this, outro));
		}

		public override int GetHashCode()
		{
			return Id != 0 ? Id.GetHashCode() : base.GetHashCode();
		}

		public override string ToString()
		{
			return Competencia + " - " + EnumHelper.GetDescricao(TipoFolha);
		}
	}
}
