// Stand-in do framework WK: informação da folha de um funcionário (um tipo, com os seus valores).
using System;
using System.Collections.Generic;
using System.Linq;

namespace WK.Radar.Folha.Objetos
{
	[Serializable]
	public class FolhaFuncionarioInfo
	{
		public uint IdCalculo { get; set; }

		public uint IdFuncionario { get; set; }

		public Competencia Competencia { get; set; }

		public TipoFolha TipoFolha { get; set; }

		public TipoInformacaoFolha TipoInformacao { get; set; }

		public List<ValorFolhaFuncionario> Valores { get; set; } = new List<ValorFolhaFuncionario>();

		/// <summary>Soma o valor ao do mesmo tipo (ou o acrescenta).</summary>
		public void AdicionaValorInformacao(ValorFolhaFuncionario valor)
		{
			ValorFolhaFuncionario existente = Valores.FirstOrDefault(v => v.Tipo == valor.Tipo);
			if (existente == null)
				Valores.Add(new ValorFolhaFuncionario(valor.Tipo, valor.Valor));
			else
				existente.Valor += valor.Valor;
		}

		public void AdicionaValorInformacao(ValorFolhaFuncionario[] valores)
		{
			foreach (ValorFolhaFuncionario valor in valores)
				AdicionaValorInformacao(valor);
		}

		public ValorFolhaFuncionario[] GetValores()
		{
			return Valores.ToArray();
		}

		/// <summary>O valor do tipo; 0 se não há.</summary>
		public decimal GetValor(TipoValorInformacaoFolha tipo)
		{
			return Valores.Where(v => v.Tipo == tipo).Sum(v => v.Valor);
		}
	}
}
