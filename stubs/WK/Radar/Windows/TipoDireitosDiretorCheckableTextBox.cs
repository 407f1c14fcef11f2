// Stand-in do framework WK: caixa de marcar várias opções (direitos do diretor sem vínculo), mostradas separadas por vírgula.
using System.Collections.Generic;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	public class TipoDireitosDiretorCheckableTextBox : EnumCheckableTextBox<TipoDireitosDiretor>
	{
		public List<TipoDireitosDiretor> ItensSelecionados
		{
			get { return Marcadas; }
			set { Marcadas = value; }
		}
	}
}
