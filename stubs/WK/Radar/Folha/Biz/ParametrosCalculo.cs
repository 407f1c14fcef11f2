// Stand-in do framework WK: parâmetros de um cálculo da folha para o GeradorCalculo (o cálculo e o andamento).
using System;
using WK.Radar.Folha.Objetos;
using WK.Remoting;

namespace WK.Radar.Folha.Biz
{
	public class ParametrosCalculo
	{
		/// <param name="calculo">Cálculo a efetuar, com os funcionários escolhidos.</param>
		/// <param name="filtro">Filtro dos funcionários; null: os do cálculo.</param>
		/// <param name="remoteEventHandler">Recebe o andamento; pode ser null.</param>
		public ParametrosCalculo(Calculo calculo, object filtro, RemoteEventHandler remoteEventHandler)
		{
			if (calculo == null)
				throw new ArgumentNullException("calculo");
			Calculo = calculo;
			Filtro = filtro;
			RemoteEventHandler = remoteEventHandler;
		}

		public Calculo Calculo { get; private set; }

		public object Filtro { get; private set; }

		public RemoteEventHandler RemoteEventHandler { get; private set; }

		/// <summary>Mantém os valores alterados na Conferência Individual.</summary>
		public bool ManterValoresAlterados { get; set; }
	}
}
