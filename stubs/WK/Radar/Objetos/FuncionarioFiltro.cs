// Stand-in do framework WK: filtro de busca de funcionários.
using System;
using System.Collections.Generic;

namespace WK.Radar.Objetos
{
	[Serializable]
	public class FuncionarioFiltro
	{
		private readonly List<uint> departamentos = new List<uint>();

		/// <summary>Inclui os funcionários das filiais inativas.</summary>
		public bool IncluirFiliaisInativas { get; set; }

		public bool IncluirDemitidos { get; set; }

		/// <summary>Só os funcionários destes departamentos (nenhum: todos).</summary>
		public void AdicionaDepartamento(uint idDepartamento)
		{
			departamentos.Add(idDepartamento);
		}

		public bool Atende(Funcionario funcionario, Filial filial)
		{
			if (!IncluirDemitidos && funcionario.EstaDemitido())
				return false;
			if (!IncluirFiliaisInativas && filial != null && !filial.Ativa)
				return false;
			return departamentos.Count == 0 || departamentos.Contains(funcionario.IdDepartamento);
		}
	}
}
