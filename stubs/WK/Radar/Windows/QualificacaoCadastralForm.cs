// Stand-in do framework WK: QualificacaoCadastralForm (classe).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WK.Radar.Windows
{
	public class QualificacaoCadastralForm : Form
	{
		public QualificacaoCadastralForm(object p0, uint p1) { }
		public QualificacaoCadastralForm() { }
		public void PreencheCampos(string p0, DateTime p1, object p2, object p3) { }
	}
}
