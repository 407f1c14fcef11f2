/*
 * Starts the "Empregados" Windows application, setting the module globally before running MainForm
 * as the main window.
 */
using System;

using WK.Radar;
using WK.Radar.Windows;
using WK.Windows;

namespace DFFunc
{
    public class EntryPoint
    {
        [STAThread]
        public static void Main()
        {
            var app = new RadarWinApp();
            app.Nome = "Empregados";
            RadarInstance.Modulo = Modulo.Funcionario;
            app.Run(typeof(MainForm));
        }
    }
}
