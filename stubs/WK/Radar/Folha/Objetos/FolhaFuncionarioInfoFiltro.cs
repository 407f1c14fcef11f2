// Stand-in do framework WK: filtro das informações da folha (por cálculos e funcionários).
using System;
using System.Collections.Generic;

namespace WK.Radar.Folha.Objetos
{
	[Serializable]
	public class FolhaFuncionarioInfoFiltro
	{
		private readonly List<uint> calculos = new List<uint>();
		private readonly List<uint> funcionarios = new List<uint>();

		/// <summary>Só as informações por centro de custo.</summary>
		public bool SomentePorCentroCusto { get; set; }

		public void AdicionaCalculo(uint idCalculo)
		{
			if (!calculos.Contains(idCalculo))
				calculos.Add(idCalculo);
		}

		/// <summary>Funcionários das informações; nenhum: todos.</summary>
		public void AdicionaFuncionario(uint[] ids)
		{
			foreach (uint id in ids)
				if (!funcionarios.Contains(id))
					funcionarios.Add(id);
		}

		public uint[] GetCalculos()
		{
			return calculos.ToArray();
		}

		public uint[] GetFuncionarios()
		{
			return funcionarios.ToArray();
		}
	}
}
