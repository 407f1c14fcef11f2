// Stand-in do framework WK: observação do funcionário (eSocial: enviada ao eSocial; excluída: removida ao gravar).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WK.Radar.Objetos
{
	[Serializable]
	public class ObservacaoFuncionario
	{
		public string Observacao { get; set; }
		public bool eSocial { get; set; }
		public bool Excluido { get; set; }
	}
}
