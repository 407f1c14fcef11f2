// Stand-in do framework WK: chamadas de janela do Windows que o framework expõe (travar o redesenho de uma janela).
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	public static class Win32
	{
		private static Control travada;

		/// <summary>Suspende o redesenho e o leiaute da janela até UnlockWindowUpdate (uma janela por vez).</summary>
		public static void LockWindowUpdate(Control controle)
		{
			UnlockWindowUpdate();
			travada = controle;
			if (travada != null)
				travada.SuspendLayout();
		}

		public static void UnlockWindowUpdate()
		{
			Control controle = travada;
			travada = null;
			if (controle != null && !controle.IsDisposed)
			{
				controle.ResumeLayout(true);
				controle.Invalidate(true);
			}
		}
	}
}
