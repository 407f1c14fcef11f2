// Stand-in do framework WK: caixa de marcar várias opções (deficiências do trabalhador), mostradas separadas por vírgula.
using System.Collections.Generic;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	public class TipoDeficienteFisicoCheckableTextBox : EnumCheckableTextBox<TipoDeficienteFisico>
	{
		public List<TipoDeficienteFisico> Selecionados
		{
			get { return Marcadas; }
			set { Marcadas = value; }
		}
	}
}
