// Stand-in do framework WK: pastas da instalação do Radar, dentro do armazém RADAR_DADOS.
using System;
using System.IO;
using WK.Radar.Data;

namespace WK.Radar
{
	public static class RadarInstalacao
	{
		/// <summary>Pasta dos arquivos de ajuda (a pasta "ajuda" ao lado dos programas).</summary>
		public static string DiretorioAjuda
		{
			get { return System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ajuda"); }
		}

		/// <summary>Pasta de dados da empresa (todos os módulos a compartilham), terminada pelo separador.</summary>
		public static string GetDiretorioDados(Modulo modulo, string empresa)
		{
			string dir = Path.Combine(RadarDados.Diretorio, empresa);
			Directory.CreateDirectory(dir);
			return dir + Path.DirectorySeparatorChar;
		}
	}
}
