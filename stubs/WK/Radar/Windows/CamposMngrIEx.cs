// Stand-in do framework WK: campos extras (personalizados) do cadastro, lidos e gravados com o registro.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	/// <summary>
	/// Each member is empty or returns its type's default, so nothing is read, saved or shown.
	/// </summary>
	public class CamposMngrIEx : IDisposable
	{
		public CamposMngrIEx(WK.Windows.Forms.WKTabControl tabControl, object processo) { }
		public CamposMngrIEx() { }
		public void GravaDadosExtra(VinculoIEx vinculo, uint idRegistro) { }
		public void NotificaExclusaoOrigem(uint idRegistro) { }
		public bool AutoCreateTab { get; set; }
		public bool TemDefProcesso() { return default(bool); }
		public TabPage CreateTabPage() { return default(TabPage); }
		public void LeDadosExtra(object idRegistro) { }
		public void Dispose() { }
		public VinculoIEx RecuperaDadosExtra() { return default(VinculoIEx); }
	}
}
