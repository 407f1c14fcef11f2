/*
 * Starts the desktop application: it sets the Radar window app's title and name, selects the
 * payroll module, then runs MainForm.
 */
using System;

namespace FPRecalculaAcumuladores
{
    public class EntryPoint
    {
        [STAThread()]
        public static void Main()
        {
            WK.Radar.Windows.RadarWinApp app = new WK.Radar.Windows.RadarWinApp();
            app.Titulo = "Recalcula Acumuladores";
            app.Nome = "Recalcula Acumuladores";
            WK.Radar.RadarInstance.Modulo = WK.Radar.Modulo.ControleFolhaPagamento;
            app.Run(typeof(FPRecalculaAcumuladores.MainForm));
        }
    }
}
