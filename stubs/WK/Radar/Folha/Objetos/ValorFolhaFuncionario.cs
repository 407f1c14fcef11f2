// Stand-in do framework WK: um valor de uma informação da folha.
using System;

namespace WK.Radar.Folha.Objetos
{
	[Serializable]
	public class ValorFolhaFuncionario
	{
		public ValorFolhaFuncionario()
		{
		}

		public ValorFolhaFuncionario(TipoValorInformacaoFolha tipo, decimal valor)
		{
			Tipo = tipo;
			Valor = valor;
		}

		public TipoValorInformacaoFolha Tipo { get; set; }

		public decimal Valor { get; set; }
	}
}
