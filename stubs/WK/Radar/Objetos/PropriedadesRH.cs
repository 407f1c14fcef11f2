// Stand-in do framework WK: propriedades de RH da empresa (envio automático ao eSocial e a lista de eventos depois de gravar).
using System;
using System.Linq;
using WK.Radar.Data;

namespace WK.Radar.Objetos
{
	[Serializable]
	public class PropriedadesRH
	{
		public const string Arquivo = "propriedadesrh";

		/// <summary>Os registros são enviados ao eSocial ao gravar.</summary>
		public bool EnvioAutomatico { get; set; }

		/// <summary>Mostra os eventos do eSocial do registro depois de gravá-lo.</summary>
		public bool DemonstrarRelacaoEventos { get; set; }

		/// <summary>As propriedades da empresa aberta (sem registro: nada automático).</summary>
		public static PropriedadesRH Le()
		{
			if (!RadarInstance.TemEmpresaAberta)
				return new PropriedadesRH();
			return RadarDados.Le<PropriedadesRH>(RadarInstance.EmpresaAtual.Empresa, Arquivo).FirstOrDefault() ?? new PropriedadesRH();
		}
	}
}
