// Stand-in do framework WK: remunerações de um funcionário declaradas na RAIS de um ano (mês 13: 13º salário).
using System;
using System.Collections.Generic;
using System.Linq;

namespace WK.Radar.Folha.Objetos
{
	[Serializable]
	public class RaisFuncionario
	{
		public int Ano { get; set; }

		public uint IdFuncionario { get; set; }

		public List<RaisRemuneracao> Remuneracoes { get; set; } = new List<RaisRemuneracao>();

		/// <summary>Valor declarado no mês (1 a 12; 13: 13º salário); 0 se não há.</summary>
		public decimal GetValor(int mes)
		{
			return Remuneracoes.Where(r => r.Mes == mes).Sum(r => r.Valor);
		}
	}

	[Serializable]
	public class RaisRemuneracao
	{
		public int Mes { get; set; }

		public decimal Valor { get; set; }
	}
}
