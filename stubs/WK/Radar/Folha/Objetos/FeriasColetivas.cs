// Stand-in do framework WK: férias coletivas de uma filial (um período de gozo/abono para vários funcionários, com o seu cálculo da folha).
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WK.Radar.Folha.Objetos
{
	[Serializable]
	public class FeriasColetivas : DefinicaoPeriodoFerias, ICloneable
	{
		public FeriasColetivas()
		{
		}

		public FeriasColetivas(FeriasColetivas src)
		{
			CopiaPeriodo(src);
			Id = src.Id;
			Codigo = src.Codigo;
			IdCalculo = src.IdCalculo;
			IdFilial = src.IdFilial;
			Funcionarios = new List<uint>(src.Funcionarios);
		}

		public uint Id { get; set; }

		public uint Codigo { get; set; }

		/// <summary>Cálculo da folha de férias gerado para os funcionários (0 enquanto não calculado).</summary>
		public uint IdCalculo { get; set; }

		public ushort IdFilial { get; set; }

		public List<uint> Funcionarios { get; set; } = new List<uint>();

		[XmlIgnore]
		public int QuantidadeFuncionarios
		{
			get { return Funcionarios.Count; }
		}

		public uint[] GetFuncionarios()
		{
			return Funcionarios.ToArray();
		}

		public void LimpaFuncionarios()
		{
			Funcionarios.Clear();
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

		public object Clone()
		{
			return new FeriasColetivas(this);
		}
	}
}
