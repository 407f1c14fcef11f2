// Stand-in do framework WK: acumulador em que um evento da tabela entra, e com que operação.
using System;

namespace WK.Radar.Folha.Objetos
{
	[Serializable]
	public class Acumulador
	{
		public Acumulador()
		{
		}

		public Acumulador(TipoAcumulador tipo, TipoOperacao operacao)
		{
			Tipo = tipo;
			Operacao = operacao;
		}

		public TipoAcumulador Tipo { get; set; }

		public TipoOperacao Operacao { get; set; }
	}
}
