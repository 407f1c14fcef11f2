// Stand-in do framework WK: configurações do Radar Folha (RADAR_CRITICAR_PERIODO=1 liga a crítica do período de lançamentos).
using System;

namespace WK.Radar.Folha.Configurations
{
	public static class RadarFolhaAppSettings
	{
		/// <summary>Exige que a folha de referência de uma complementar esteja finalizada.</summary>
		public static bool CriticarPeriodoLancamentos
		{
			get { return Environment.GetEnvironmentVariable("RADAR_CRITICAR_PERIODO") == "1"; }
		}
	}
}
