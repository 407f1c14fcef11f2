// Stand-in do framework WK: filtro de busca de funcionários.
using System;
using System.Collections.Generic;

namespace WK.Radar.Objetos
{
	[Serializable]
	public class FuncionarioFiltro
	{
		private readonly List<uint> departamentos = new List<uint>();
		private readonly List<uint> codigos = new List<uint>();

		/// <summary>Os excluídos (logicamente) entram: Nao (padrão), Sim (só eles) ou Todos.</summary>
		public TipoExcluido TipoExcluido { get; set; }

		/// <summary>Só os funcionários destes códigos (nenhum: todos).</summary>
		public void AdicionaCodigoFuncionario(uint codigo)
		{
			codigos.Add(codigo);
		}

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
			if (TipoExcluido != TipoExcluido.Todos && funcionario.Excluido != (TipoExcluido == TipoExcluido.Sim))
				return false;
			if (codigos.Count > 0 && !codigos.Contains(funcionario.Codigo))
				return false;
			if (!IncluirFiliaisInativas && filial != null && !filial.Ativa)
				return false;
			return departamentos.Count == 0 || departamentos.Contains(funcionario.IdDepartamento);
		}
	}
}
