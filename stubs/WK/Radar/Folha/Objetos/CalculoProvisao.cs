// Stand-in do framework WK: cálculo de provisões de uma folha integrada (um por cálculo da folha): a
// competência, os funcionários já calculados e a situação.
using System;
using System.Collections.Generic;
using System.Linq;

namespace WK.Radar.Folha.Objetos
{
	[Serializable]
	public class CalculoProvisao : IComparable
	{
		/// <summary>Id do cálculo da folha; 0 num registro novo (nenhum cálculo).</summary>
		public uint IdCalculo { get; set; }

		/// <summary>Código "AAAA-NNNNNN": o ano da competência e o número do cálculo da folha.</summary>
		public string Codigo { get; set; }

		public Competencia Competencia { get; set; } = Competencia.MinValue;

		public SituacaoCalculoProvisao Situacao { get; set; }

		/// <summary>Valores alterados pelo usuário na Conferência Individual.</summary>
		public bool TemValoresAlterados { get; set; }

		public List<uint> Funcionarios { get; set; } = new List<uint>();

		public uint[] GetFuncionarios()
		{
			return Funcionarios.ToArray();
		}

		public void AdicionaFuncionario(uint[] ids)
		{
			if (ids == null)
				return;
			foreach (uint id in ids)
				if (!Funcionarios.Contains(id))
					Funcionarios.Add(id);
		}

		public void LimpaFuncionarios()
		{
			Funcionarios = new List<uint>();
		}

		/// <summary>Situação pelos funcionários da folha: todos calculados, alguns, ou nenhum.</summary>
		public void VerificaSituacao(Calculo calculo)
		{
			if (Funcionarios.Count == 0)
				Situacao = SituacaoCalculoProvisao.NaoCalculado;
			else if (calculo != null && calculo.GetFuncionarios().Any(id => !Funcionarios.Contains(id)))
				Situacao = SituacaoCalculoProvisao.CalculadoParcialmente;
			else
				Situacao = SituacaoCalculoProvisao.Calculado;
		}

		/// <summary>Ordem da lista: competência, depois código.</summary>
		public int CompareTo(object obj)
		{
			CalculoProvisao outro = obj as CalculoProvisao;
			if (outro == null)
				return 1;
			int c = (Competencia ?? Competencia.MinValue).CompareTo(outro.Competencia ?? Competencia.MinValue);
			return c != 0 ? c : String.CompareOrdinal(Codigo, outro.Codigo);
		}

		public override bool Equals(object obj)
		{
			CalculoProvisao outro = obj as CalculoProvisao;
			return outro != null && (IdCalculo != 0 ? outro.IdCalculo == IdCalculo : ReferenceEquals(this, outro));
		}

		public override int GetHashCode()
		{
			return IdCalculo != 0 ? IdCalculo.GetHashCode() : base.GetHashCode();
		}

		public override string ToString()
		{
			return Codigo + " - " + Competencia;
		}
	}
}
