using System;
using WK.Radar.Windows;

namespace FPCalc
{
	/// <summary>
	/// Entry point of the program
	/// </summary>
	public class EntryPoint
	{
		#region Métodos

		/// <summary>
		/// Start the program
		/// </summary>
		[STAThread]
		public static void Main()
		{
			//Criando RadarApp
			RadarWinApp wApp = new RadarWinApp();
			// Title and Name get the same text, so the window caption and the application name
			// always match.
			wApp.Titulo = "Efetuar Cálculos";
			wApp.Nome = "Efetuar Cálculos";

			//Setando módulo como RadarFolha
			WK.Radar.RadarInstance.Modulo = WK.Radar.Modulo.RadarFolha;

			//Iniciando a aplicação
			wApp.Run(typeof(MainForm));
		}

		#endregion
	}
}
