using System;

using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using ELDETEC.Windows;

namespace DFFunc
{
    public class EntryPoint
    {
        [STAThread]
        public static void Main()
        {
            var app = new RadarWinApp();
            app.Nome = "Empregados";
            // The module is set before Run so the main form starts under the worker module.
            RadarInstance.Modulo = Modulo.Funcionario;
            app.Run(typeof(MainForm));
        }
    }
}
