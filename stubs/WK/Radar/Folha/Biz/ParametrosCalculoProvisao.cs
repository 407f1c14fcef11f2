// Stand-in do framework WK: o que o cálculo de provisões recebe: o cálculo, o tratador de andamento e se
// mantém os valores alterados pelo usuário.
using System;
using WK.Radar.Folha.Objetos;
using WK.Remoting;

namespace WK.Radar.Folha.Biz
{
	public class ParametrosCalculoProvisao
	{
		public ParametrosCalculoProvisao(CalculoProvisao calculoProvisao, RemoteEventHandler remoteEventHandler)
		{
			CalculoProvisao = calculoProvisao;
			RemoteEventHandler = remoteEventHandler;
		}

		public CalculoProvisao CalculoProvisao { get; private set; }

		public RemoteEventHandler RemoteEventHandler { get; private set; }

		/// <summary>Verdadeiro: os ajustes que o usuário gravou para cada funcionário ficam no novo cálculo.</summary>
		public bool ManterValoresAlterados { get; set; }
	}
}
