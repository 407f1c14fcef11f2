// Stand-in do framework WK: campos extras (personalizados) do cadastro, lidos e gravados com o registro.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	public class CamposMngrIEx : IDisposable
	{
		public CamposMngrIEx(WK.Windows.Forms.WKTabControl p0, object p1) { }
		public CamposMngrIEx() { }
		public void GravaDadosExtra(VinculoIEx p0, uint p1) { }
		public void NotificaExclusaoOrigem(uint p0) { }
		public bool AutoCreateTab { get; set; }
		public bool TemDefProcesso() { return default(bool); }
		public TabPage CreateTabPage() { return default(TabPage); }
		public void LeDadosExtra(object p0) { }
		public void Dispose() { }
		public VinculoIEx RecuperaDadosExtra() { return default(VinculoIEx); }
	}
}
