/*
 * Starts the individual vacations registration app, setting the Ferias module globally before
 * MainForm runs.
 */
using System;
using WK.Radar;
using WK.Radar.Windows;

namespace FPFerias
{
	public class EntryPoint
	{
		[STAThread]
		public static void Main()
		{
			RadarWinApp app = new RadarWinApp();
            app.Titulo = "Cadastro de Férias Individuais";
            app.Nome   = "Férias Individuais";
			RadarInstance.Modulo = WK.Radar.Modulo.Ferias;
			app.Run(typeof(MainForm));
		}
	}
}
