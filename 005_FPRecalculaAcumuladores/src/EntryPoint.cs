using System;

namespace FPRecalculaAcumuladores
{
    public class EntryPoint
    {
        [STAThread()]
        public static void Main()
        {
            ELDETEC.Radar.Windows.RadarWinApp app = new ELDETEC.Radar.Windows.RadarWinApp();
            app.Titulo = "Recalcula Acumuladores";
            app.Nome = "Recalcula Acumuladores";
            ELDETEC.Radar.RadarInstance.Modulo = ELDETEC.Radar.Modulo.ControleFolhaPagamento;
            // Hands control to the form loop; the module is set above first, so it is in place
            // before the form type is created.
            app.Run(typeof(FPRecalculaAcumuladores.MainForm));
        }
    }
}
